/*
 * Maps the Person.Password table to typed column objects for building queries. BusinessEntityID is
 * a foreign key column typed by the Person table class, and the rest are plain typed columns. Each
 * instance gets its own column objects and a distinct instanceName from a static counter. The
 * connection string comes from MIRAVELServer.
 */
using DBOMSqlSharp;


namespace MIRAVEL.AdventureWorks2008R2.Person
{
    /// <summary>
    /// SchemaName: Person
    /// TableName : Password
    /// </summary>
    public class Password : SqlTable
    {
        private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.Person> _BusinessEntityID;
        private SqlColumn<string> _PasswordHash;
        private SqlColumn<string> _PasswordSalt;
        private SqlColumn<System.Guid?> _rowguid;
        private SqlColumn<System.DateTime?> _ModifiedDate;

        /// <summary>
        /// Counts constructions of Password only. The first instance's name ends in "_1".
        /// </summary>
        private static int InstanceCount = 0;

        public Password()
            : base("Password", "Password", "6", "Person")
        {
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // Declared as a foreign key column whose generic argument is the Person table class,
            // and starts with a null int default.
            _BusinessEntityID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.Person>(this, default(int?), "BusinessEntityID", 4, 10, "", false);
            // The hash and salt are plain string columns, created in the same positional form as
            // the other columns.
            _PasswordHash = new SqlColumn<string>(this, default(string), "PasswordHash", 128, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _PasswordSalt = new SqlColumn<string>(this, default(string), "PasswordSalt", 10, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _rowguid = new SqlColumn<System.Guid?>(this, default(System.Guid?), "rowguid", 16, 0, "", false, false, false, false);
            _ModifiedDate = new SqlColumn<System.DateTime?>(this, default(System.DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        // Primary Key Constructor
        public Password(int? id):this()
        {
            
        }
        #region Columns

        /// <summary>
        /// Each property returns the column object created in the constructor, unchanged on every
        /// read.
        /// </summary>
        public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.Person> BusinessEntityID
        {
            get { return _BusinessEntityID; }
        }
        public SqlColumn<string> PasswordHash
        {
            get { return _PasswordHash; }
        }
        public SqlColumn<string> PasswordSalt
        {
            get { return _PasswordSalt; }
        }
        public SqlColumn<System.Guid?> rowguid
        {
            get { return _rowguid; }
        }
        public SqlColumn<System.DateTime?> ModifiedDate
        {
            get { return _ModifiedDate; }
        }

        #endregion

        /// <summary>
        /// Read from MIRAVELServer on every access, shared by all instances.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }
    }
}

/*
 * Describes the table-valued function GetContactInformation of the dbo schema as a
 * SqlTableFunction: one input parameter and four typed result columns. The only constructor takes
 * the BusinessEntityID argument, numbers the instance from a static counter, wraps the argument in
 * a parameter named @BusinessEntityID and binds each result column to this function. The
 * connection string comes from MIRAVELServer.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo {
    using DBOMSqlSharp;

    public class GetContactInformation :
        SqlTableFunction
    {
        private SqlInputParameter<int?> _BusinessEntityID_Parameter;

        private SqlColumn<int?> _BusinessEntityID;
        private SqlColumn<string> _FirstName;
        private SqlColumn<string> _LastName;
        private SqlColumn<string> _ContactType;

        public SqlInputParameter<int?> BusinessEntityID_Parameter { get { return _BusinessEntityID_Parameter; } }

        public SqlColumn<int?> BusinessEntityID { get { return _BusinessEntityID; } }

        public SqlColumn<string> FirstName { get { return _FirstName; } }

        public SqlColumn<string> LastName { get { return _LastName; } }

        public SqlColumn<string> ContactType { get { return _ContactType; } }

        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }




        /// <summary>
        /// No parameterless constructor exists, so every instance carries an argument value, which
        /// may be null since it is int?.
        /// </summary>
        public GetContactInformation(int? BusinessEntityID)
            : base("GetContactInformation", "GetContactInformation", "1", "dbo")
        {
            InstanceCount++;
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount;

            // The parameter is held apart from the columns and exposed through
            // BusinessEntityID_Parameter.
            _BusinessEntityID_Parameter = new SqlInputParameter<int?>("@BusinessEntityID", BusinessEntityID);

            _BusinessEntityID = new SqlColumn<int?>(this, default(int?), "BusinessEntityID", 4, 10, "", false, false, false, false);
            // The three text columns set the second boolean flag, unlike BusinessEntityID.
            _FirstName = new SqlColumn<string>(this, default(string), "FirstName", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _LastName = new SqlColumn<string>(this, default(string), "LastName", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _ContactType = new SqlColumn<string>(this, default(string), "ContactType", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);


        }

        static int InstanceCount = 0;



    }
}

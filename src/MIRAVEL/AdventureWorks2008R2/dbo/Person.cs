/*
 * Describes the Person table of the dbo schema as a SqlTable with ID, Name, Mother and Father
 * columns. Mother and Father are plain int? columns, not foreign keys, so no typed link back to
 * Person exists. The constructor numbers the instance from a static counter and binds each column
 * to this table; the int? overload ignores its argument.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo {
    using DBOMSqlSharp;

    public class Person :
        SqlTable
    {
        private SqlColumn<int?> _ID;
        private SqlColumn<string> _Name;
        private SqlColumn<int?> _Mother;
        private SqlColumn<int?> _Father;

        public SqlColumn<int?> ID { get { return _ID; } }

        public SqlColumn<string> Name { get { return _Name; } }

        public SqlColumn<int?> Mother { get { return _Mother; } }

        public SqlColumn<int?> Father { get { return _Father; } }

        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }




        public Person()
            : base("Person", "Person", "1", "dbo")
        {
            InstanceCount++;
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount;

            // All four columns set the second boolean flag.
            _ID = new SqlColumn<int?>(this, default(int?), "ID", 4, 10, "", false, true, false, false);
            _Name = new SqlColumn<string>(this, default(string), "Name", 30, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Mother = new SqlColumn<int?>(this, default(int?), "Mother", 4, 10, "", false, true, false, false);
            _Father = new SqlColumn<int?>(this, default(int?), "Father", 4, 10, "", false, true, false, false);


        }
        public Person(int? id)
            : this()
        {
        }

        static int InstanceCount = 0;



    }
}

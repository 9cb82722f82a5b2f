/*
 * Describes the MyEmployees table of the dbo schema as a SqlTable with six typed columns,
 * ManagerID being a plain int? column rather than a foreign key. The constructor numbers the
 * instance from a static counter, then binds each column to this table with a default value; the
 * connection string comes from MIRAVELServer, and the int? constructor ignores its argument.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo {
    using DBOMSqlSharp;

    public class MyEmployees :
        SqlTable
    {
        private SqlColumn<short?> _EmployeeID;
        private SqlColumn<string> _FirstName;
        private SqlColumn<string> _LastName;
        private SqlColumn<string> _Title;
        private SqlColumn<short?> _DeptID;
        private SqlColumn<int?> _ManagerID;

        public SqlColumn<short?> EmployeeID { get { return _EmployeeID; } }

        public SqlColumn<string> FirstName { get { return _FirstName; } }

        public SqlColumn<string> LastName { get { return _LastName; } }

        public SqlColumn<string> Title { get { return _Title; } }

        public SqlColumn<short?> DeptID { get { return _DeptID; } }

        public SqlColumn<int?> ManagerID { get { return _ManagerID; } }

        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }




        public MyEmployees()
            : base("MyEmployees", "MyEmployees", "1", "dbo")
        {
            InstanceCount++;
            // For example the third instance is named dbo_MyEmployees_3.
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount;

            // EmployeeID is the only column here whose first boolean flag is set.
            _EmployeeID = new SqlColumn<short?>(this, default(short?), "EmployeeID", 2, 5, "", true, false, false, false);
            _FirstName = new SqlColumn<string>(this, default(string), "FirstName", 60, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _LastName = new SqlColumn<string>(this, default(string), "LastName", 80, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _Title = new SqlColumn<string>(this, default(string), "Title", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _DeptID = new SqlColumn<short?>(this, default(short?), "DeptID", 2, 5, "", false, false, false, false);
            // ManagerID is typed int? while EmployeeID is short?, and only ManagerID sets the
            // second flag.
            _ManagerID = new SqlColumn<int?>(this, default(int?), "ManagerID", 4, 10, "", false, true, false, false);


        }
        public MyEmployees(int? id)
            : this()
        {
        }

        static int InstanceCount = 0;



    }
}

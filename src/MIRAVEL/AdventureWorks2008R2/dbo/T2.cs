/*
 * Describes the T2 table of the dbo schema as a SqlTable with an int? column_1 and a string
 * column_2, numbered per instance from a static counter and bound to MIRAVELServer's connection
 * string; the int? constructor ignores its argument.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo {
    using DBOMSqlSharp;

    public class T2 :
        SqlTable
    {
        private SqlColumn<int?> _column_1;
        private SqlColumn<string> _column_2;

        public SqlColumn<int?> column_1 { get { return _column_1; } }

        public SqlColumn<string> column_2 { get { return _column_2; } }

        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }




        public T2()
            : base("T2", "T2", "1", "dbo")
        {
            InstanceCount++;
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount;

            // column_1 sets the third boolean flag, column_2 the second.
            _column_1 = new SqlColumn<int?>(this, default(int?), "column_1", 4, 10, "", false, false, true, false);
            _column_2 = new SqlColumn<string>(this, default(string), "column_2", 30, 0, "Latin1_General_100_CS_AS", false, true, false, false);


        }
        public T2(int? id)
            : this()
        {
        }

        static int InstanceCount = 0;



    }
}

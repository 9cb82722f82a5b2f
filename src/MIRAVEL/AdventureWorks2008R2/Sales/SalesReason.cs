/*
 * Describes the SalesReason table of the Sales schema as a SqlTable with an int? SalesReasonID
 * column, two text columns and a ModifiedDate column. The constructor numbers the instance from a
 * static counter and binds every column to this table; the connection string comes from
 * MIRAVELServer.
 */
namespace MIRAVEL.AdventureWorks2008R2.Sales {
    using System;

    using DBOMSqlSharp;

    public class SalesReason :
        SqlTable
    {
        private SqlColumn<int?> _SalesReasonID;
        private SqlColumn<string> _Name;
        private SqlColumn<string> _ReasonType;
        private SqlColumn<DateTime?> _ModifiedDate;

        public SqlColumn<int?> SalesReasonID { get { return _SalesReasonID; } }

        public SqlColumn<string> Name { get { return _Name; } }

        public SqlColumn<string> ReasonType { get { return _ReasonType; } }

        public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }

        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }




        public SalesReason()
            : base("SalesReason", "SalesReason", "9", "Sales")
        {
            InstanceCount++;
            // The first instance is named Sales_SalesReason_1, the second Sales_SalesReason_2.
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount;

            // Only this column sets the third boolean flag.
            _SalesReasonID = new SqlColumn<int?>(this, default(int?), "SalesReasonID", 4, 10, "", false, false, true, false);
            _Name = new SqlColumn<string>(this, default(string), "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _ReasonType = new SqlColumn<string>(this, default(string), "ReasonType", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);


        }
        /// <summary>
        /// id is ignored; the result matches a parameterless construction.
        /// </summary>
        public SalesReason(int? id)
            : this()
        {
        }

        static int InstanceCount = 0;



    }
}

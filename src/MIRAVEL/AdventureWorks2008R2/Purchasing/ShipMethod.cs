/*
 * Describes the Purchasing.ShipMethod table. The constructor passes the schema and table names to
 * SqlTable, names the instance from a per-class static counter and creates six plain SqlColumn
 * objects, typed int?, string, decimal?, Guid? and DateTime?. None of the columns is a foreign-key
 * column. The columns are exposed only through getters, and the connection string comes from
 * MIRAVELServer.
 */
namespace MIRAVEL.AdventureWorks2008R2.Purchasing
{
    using DBOMSqlSharp;
    using System;
    using System.Data.SqlClient;
    using System.Linq.Expressions;

    public class ShipMethod : SqlTable
    {
        /// <summary>
        /// Shared by every ShipMethod created in the process and never decremented, so a number is
        /// not handed out twice.
        /// </summary>
        private static int InstanceCount = 0;
        private SqlColumn<int?> _ShipMethodID;
        private SqlColumn<string> _Name;
        private SqlColumn<decimal?> _ShipBase;
        private SqlColumn<decimal?> _ShipRate;
        private SqlColumn<Guid?> _rowguid;
        private SqlColumn<DateTime?> _ModifiedDate;

        public SqlColumn<int?> ShipMethodID
        {
            get { return _ShipMethodID; }
        }

        public SqlColumn<string> Name
        {
            get { return _Name; }
        }

        public SqlColumn<decimal?> ShipBase
        {
            get { return _ShipBase; }
        }

        public SqlColumn<decimal?> ShipRate
        {
            get { return _ShipRate; }
        }

        public SqlColumn<Guid?> rowguid
        {
            get { return _rowguid; }
        }

        public SqlColumn<DateTime?> ModifiedDate
        {
            get { return _ModifiedDate; }
        }

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        public ShipMethod()
            : base("ShipMethod", "ShipMethod", "8", "Purchasing")
        {
            InstanceCount++;
            // The suffix is the static count of instances, e.g. "Purchasing_ShipMethod_2" for
            // the second one.
            instanceName = schema_name + "_" + name + "_" + InstanceCount;

            // The only column here with its ninth argument set to true.
            _ShipMethodID = new SqlColumn<int?>(this, null, "ShipMethodID", 4, 10, "", false, false, true, false);
            // String columns pass a collation name, and the other columns pass an empty string in
            // its place.
            _Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _ShipBase = new SqlColumn<decimal?>(this, null, "ShipBase", 8, 19, "", false, false, false, false);
            _ShipRate = new SqlColumn<decimal?>(this, null, "ShipRate", 8, 19, "", false, false, false, false);
            _rowguid = new SqlColumn<Guid?>(this, null, "rowguid", 16, 0, "", false, false, false, false);
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        public ShipMethod(int? id)
            : this()
        {
        }

    }
}

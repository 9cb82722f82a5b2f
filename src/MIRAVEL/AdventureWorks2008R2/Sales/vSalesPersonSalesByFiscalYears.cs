/*
 * Maps the Sales view vSalesPersonSalesByFiscalYears to typed column objects for building queries.
 * It has a few descriptive columns and three decimal columns, one per fiscal year. The constructor
 * creates every column with this instance as owner and gives the instance a distinct instanceName
 * from a static counter. The connection string comes from MIRAVELServer.
 */
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    /// <summary>
    /// SchemaName: Sales
    /// TableName : vSalesPersonSalesByFiscalYears
    /// </summary>
    public class vSalesPersonSalesByFiscalYears : SqlView
    {
        private SqlColumn<int?> _SalesPersonID;
        private SqlColumn<string> _FullName;
        private SqlColumn<string> _JobTitle;
        private SqlColumn<string> _SalesTerritory;
        /// <summary>
        /// C# names cannot start with a digit, so the year properties are _2002 to _2004 and their
        /// backing fields carry one more underscore. The column name passed to SqlColumn is "_2002"
        /// and so on.
        /// </summary>
        private SqlColumn<decimal?> __2002;
        private SqlColumn<decimal?> __2003;
        private SqlColumn<decimal?> __2004;

        /// <summary>
        /// Counts constructions of this view class only, starting the name suffix at 1.
        /// </summary>
        private static int InstanceCount = 0;

        public vSalesPersonSalesByFiscalYears()
            : base("vSalesPersonSalesByFiscalYears", "vSalesPersonSalesByFiscalYears", "9", "Sales")
        {
            InstanceCount++;
            // For example, the second instance ends in "_2", so two copies of the view in one
            // query get different names.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            _SalesPersonID = new SqlColumn<int?>(this, default(int?), "SalesPersonID", 4, 10, "", false, true, false, false);
            _FullName = new SqlColumn<string>(this, default(string), "FullName", 304, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _JobTitle = new SqlColumn<string>(this, default(string), "JobTitle", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _SalesTerritory = new SqlColumn<string>(this, default(string), "SalesTerritory", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            __2002 = new SqlColumn<decimal?>(this, default(decimal?), "_2002", 8, 19, "", false, true, false, false);
            __2003 = new SqlColumn<decimal?>(this, default(decimal?), "_2003", 8, 19, "", false, true, false, false);
            __2004 = new SqlColumn<decimal?>(this, default(decimal?), "_2004", 8, 19, "", false, true, false, false);
        }

        public SqlColumn<int?>SalesPersonID
        {
            get { return _SalesPersonID; }
        }
        public SqlColumn<string>FullName
        {
            get { return _FullName; }
        }
        public SqlColumn<string>JobTitle
        {
            get { return _JobTitle; }
        }
        public SqlColumn<string>SalesTerritory
        {
            get { return _SalesTerritory; }
        }
        public SqlColumn<decimal?>_2002
        {
            get { return __2002; }
        }
        public SqlColumn<decimal?>_2003
        {
            get { return __2003; }
        }
        public SqlColumn<decimal?>_2004
        {
            get { return __2004; }
        }
        /// <summary>
        /// Shared by every instance, read from MIRAVELServer on each access.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }
    }
}

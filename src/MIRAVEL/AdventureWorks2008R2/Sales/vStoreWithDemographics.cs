/*
 * Describes the Sales.vStoreWithDemographics view as a SqlView with twelve typed columns: the
 * store's identity and name, sales figures and descriptive store fields. The constructor numbers
 * the instance from a static counter and builds the instance name from the schema, the view name
 * and that number. It then creates every column bound to this instance. ConnectionString comes
 * from MIRAVELServer, so all instances share one server setting.
 */
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    public class vStoreWithDemographics : SqlView
    {

        /// <summary>
        /// Counts instances to number instance names; it only rises, so a number does not
        /// repeat.
        /// </summary>
        private static int InstanceCount;

        /// <summary>
        /// Numeric columns use nullable value types (int? and decimal?) so that a missing value can
        /// be held as null; text columns use string.
        /// </summary>
        private SqlColumn<int?> _BusinessEntityID;
        private SqlColumn<string> _Name;
        private SqlColumn<decimal?> _AnnualSales;
        private SqlColumn<decimal?> _AnnualRevenue;
        private SqlColumn<string> _BankName;
        private SqlColumn<string> _BusinessType;
        private SqlColumn<int?> _YearOpened;
        private SqlColumn<string> _Specialty;
        private SqlColumn<int?> _SquareFeet;
        private SqlColumn<string> _Brands;
        private SqlColumn<string> _Internet;
        private SqlColumn<int?> _NumberEmployees;
        public SqlColumn<int?> BusinessEntityID { get {return _BusinessEntityID;} }
        public SqlColumn<string> Name { get {return _Name;} }
        public SqlColumn<decimal?> AnnualSales { get {return _AnnualSales;} }
        public SqlColumn<decimal?> AnnualRevenue { get {return _AnnualRevenue;} }
        public SqlColumn<string> BankName { get {return _BankName;} }
        public SqlColumn<string> BusinessType { get {return _BusinessType;} }
        public SqlColumn<int?> YearOpened { get {return _YearOpened;} }
        public SqlColumn<string> Specialty { get {return _Specialty;} }
        public SqlColumn<int?> SquareFeet { get {return _SquareFeet;} }
        public SqlColumn<string> Brands { get {return _Brands;} }
        public SqlColumn<string> Internet { get {return _Internet;} }
        public SqlColumn<int?> NumberEmployees { get {return _NumberEmployees;} }

        /// <summary>
        /// Nothing is stored per instance: each read returns MIRAVELServer.ConnectionString as it
        /// is at that moment.
        /// </summary>
        public override string ConnectionString 
        {
            get { return MIRAVELServer.ConnectionString; }
        }
        public vStoreWithDemographics()
            : base("vStoreWithDemographics","vStoreWithDemographics","9","Sales") 
        {
            // Each view class declares its own private static counter, so numbering starts at 1
            // separately for this class and does not depend on how many other views were created.
            InstanceCount ++;
            // Example: the third instance is named "Sales_vStoreWithDemographics_3".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // BusinessEntityID and Name are the only columns here whose second boolean argument is
            // false; the ten other columns pass true there.
            _BusinessEntityID     = new SqlColumn<int?> (this, null, "BusinessEntityID", 4, 10, "", false, false, false, false);
            _Name                 = new SqlColumn<string>  (this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _AnnualSales          = new SqlColumn<decimal?> (this, null, "AnnualSales", 8, 19, "", false, true, false, false);
            _AnnualRevenue        = new SqlColumn<decimal?> (this, null, "AnnualRevenue", 8, 19, "", false, true, false, false);
            _BankName             = new SqlColumn<string>  (this, null, "BankName", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _BusinessType         = new SqlColumn<string>  (this, null, "BusinessType", 10, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _YearOpened           = new SqlColumn<int?> (this, null, "YearOpened", 4, 10, "", false, true, false, false);
            _Specialty            = new SqlColumn<string>  (this, null, "Specialty", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _SquareFeet           = new SqlColumn<int?> (this, null, "SquareFeet", 4, 10, "", false, true, false, false);
            _Brands               = new SqlColumn<string>  (this, null, "Brands", 60, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Internet             = new SqlColumn<string>  (this, null, "Internet", 60, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _NumberEmployees      = new SqlColumn<int?> (this, null, "NumberEmployees", 4, 10, "", false, true, false, false);
        }

    }


}

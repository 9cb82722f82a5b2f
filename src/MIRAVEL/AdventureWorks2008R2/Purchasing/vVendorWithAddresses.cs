/*
 * Describes the Purchasing.vVendorWithAddresses view as a SqlView with nine typed columns: the
 * vendor's BusinessEntityID and Name plus address fields. Each instance is numbered from a static
 * counter shared by all instances of the class, which gives names such as
 * "Purchasing_vVendorWithAddresses_1". The constructor creates the columns bound to the new
 * instance, and ConnectionString is read from MIRAVELServer on each access.
 */
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Purchasing
{
    public class vVendorWithAddresses : SqlView
    {

        /// <summary>
        /// Counts instances to number instance names; it only rises.
        /// </summary>
        private static int InstanceCount;

        /// <summary>
        /// The backing fields are assigned once in the constructor and exposed through read-only
        /// properties, so an instance keeps the same column objects for its whole life.
        /// </summary>
        private SqlColumn<int?> _BusinessEntityID;
        private SqlColumn<string> _Name;
        private SqlColumn<string> _AddressType;
        private SqlColumn<string> _AddressLine1;
        private SqlColumn<string> _AddressLine2;
        private SqlColumn<string> _City;
        private SqlColumn<string> _StateProvinceName;
        private SqlColumn<string> _PostalCode;
        private SqlColumn<string> _CountryRegionName;
        public SqlColumn<int?> BusinessEntityID { get {return _BusinessEntityID;} }
        public SqlColumn<string> Name { get {return _Name;} }
        public SqlColumn<string> AddressType { get {return _AddressType;} }
        public SqlColumn<string> AddressLine1 { get {return _AddressLine1;} }
        public SqlColumn<string> AddressLine2 { get {return _AddressLine2;} }
        public SqlColumn<string> City { get {return _City;} }
        public SqlColumn<string> StateProvinceName { get {return _StateProvinceName;} }
        public SqlColumn<string> PostalCode { get {return _PostalCode;} }
        public SqlColumn<string> CountryRegionName { get {return _CountryRegionName;} }

        /// <summary>
        /// Nothing is stored per instance: each read returns MIRAVELServer.ConnectionString as it
        /// is at that moment.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }
        public vVendorWithAddresses()
            : base("vVendorWithAddresses", "vVendorWithAddresses", "8", 
            "Purchasing")
        {
            // Incremented before the name is built, so the first instance is numbered 1 and the
            // second 2; numbers are never reused, because the counter only rises.
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            _BusinessEntityID      = new SqlColumn<int?>    (this, null, "BusinessEntityID", 4, 10, "", false, false, false, false);
            _Name                  = new SqlColumn<string>  (this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _AddressType           = new SqlColumn<string>  (this, null, "AddressType", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _AddressLine1          = new SqlColumn<string>  (this, null, "AddressLine1", 120, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            // AddressLine2 is the only column of this view whose second boolean argument is true;
            // all the others pass false there.
            _AddressLine2          = new SqlColumn<string>  (this, null, "AddressLine2", 120, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _City                  = new SqlColumn<string>  (this, null, "City", 60, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _StateProvinceName     = new SqlColumn<string>  (this, null, "StateProvinceName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _PostalCode            = new SqlColumn<string>  (this, null, "PostalCode", 30, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _CountryRegionName     = new SqlColumn<string>  (this, null, "CountryRegionName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
        }

    }


}

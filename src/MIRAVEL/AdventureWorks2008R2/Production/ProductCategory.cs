/*
 * Describes the Production.ProductCategory table as a SqlTable with four typed columns that
 * queries can reference. Each instance gets its own numbered instance name, and the connection
 * string comes from MIRAVELServer.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
    public class ProductCategory : SqlTable
    {

        /// <summary>
        /// Counts instances to number instance names; it only rises.
        /// </summary>
        private static int InstanceCount;

        private SqlColumn<int?> _ProductCategoryID;
        private SqlColumn<string> _Name;
        private SqlColumn<Guid?> _rowguid;
        private SqlColumn<DateTime?> _ModifiedDate;
        public SqlColumn<int?> ProductCategoryID { get {return _ProductCategoryID;} }
        public SqlColumn<string> Name { get {return _Name;} }
        public SqlColumn<Guid?> rowguid { get {return _rowguid;} }
        public SqlColumn<DateTime?> ModifiedDate { get {return _ModifiedDate;} }

        /// <summary>
        /// Nothing is stored per instance: each read returns MIRAVELServer.ConnectionString as it
        /// is at that moment.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }
        public ProductCategory()
            : base("ProductCategory", "ProductCategory", "7",
            "Production")
        {
            // The counter is static and shared by all instances of this class, and it is
            // incremented before the name is built. The first instance is therefore named
            // "Production_ProductCategory_1" and the next ends in "_2".
            InstanceCount ++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // ProductCategoryID is the only column here whose third boolean argument is true.
            _ProductCategoryID    = new SqlColumn<int?>     (this, null, "ProductCategoryID", 4, 10, "", false, false, true, false);
            _Name                 = new SqlColumn<string>   (this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _rowguid              = new SqlColumn<Guid?>    (this, null, "rowguid", 16, 0, "", false, false, false, false);
            _ModifiedDate         = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        public ProductCategory(int? id)
            : this() {}

    }



}

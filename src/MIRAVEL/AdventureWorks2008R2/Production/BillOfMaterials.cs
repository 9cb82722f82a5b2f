/*
 * Maps the Production.BillOfMaterials table to typed column objects used to build queries against
 * it. Three columns are foreign key columns. ProductAssemblyID and ComponentID both target the
 * Product table class, so one bill-of-materials row links two products, and UnitMeasureCode
 * targets UnitMeasure. Each instance owns separate column objects and gets a distinct instanceName
 * from a static counter. The connection string comes from MIRAVELServer.
 */
using DBOMSqlSharp;


namespace MIRAVEL.AdventureWorks2008R2.Production
{
    /// <summary>
    /// SchemaName: Production
    /// TableName : BillOfMaterials
    /// </summary>
    public class BillOfMaterials : SqlTable
    {
        private SqlColumn<int?> _BillOfMaterialsID;
        /// <summary>
        /// Two foreign keys to the same Product class. Joins must pick the right one, since both
        /// lead to a Product.
        /// </summary>
        private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> _ProductAssemblyID;
        private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> _ComponentID;
        private SqlColumn<System.DateTime?> _StartDate;
        private SqlColumn<System.DateTime?> _EndDate;
        /// <summary>
        /// Foreign key to the UnitMeasure table class.
        /// </summary>
        private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.UnitMeasure> _UnitMeasureCode;
        private SqlColumn<short?> _BOMLevel;
        private SqlColumn<decimal?> _PerAssemblyQty;
        private SqlColumn<System.DateTime?> _ModifiedDate;

        /// <summary>
        /// Counts constructions of this class across the process, so every instance's name ends in
        /// a different number.
        /// </summary>
        private static int InstanceCount = 0;

        public BillOfMaterials()
            : base("BillOfMaterials", "BillOfMaterials", "7", "Production")
        {
            InstanceCount++;
            // Built from the base's schema and table names plus the counter. The counter is
            // incremented first, so numbering starts at 1.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            _BillOfMaterialsID = new SqlColumn<int?>(this, default(int?), "BillOfMaterialsID", 4, 10, "", false, false, true, false);
            // Unlike ComponentID below, this one is created with true as its last argument.
            _ProductAssemblyID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product>(this, default(int?), "ProductAssemblyID", 4, 10, "", true);
            _ComponentID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product>(this, default(int?), "ComponentID", 4, 10, "", false);
            _StartDate = new SqlColumn<System.DateTime?>(this, default(System.DateTime?), "StartDate", 8, 23, "", false, false, false, false);
            _EndDate = new SqlColumn<System.DateTime?>(this, default(System.DateTime?), "EndDate", 8, 23, "", false, true, false, false);
            // Created with a collation string, unlike the other two foreign keys, and starts with
            // a null int default like them.
            _UnitMeasureCode = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.UnitMeasure>(this, default(int?), "UnitMeasureCode", 6, 0, "Latin1_General_100_CS_AS", false);
            _BOMLevel = new SqlColumn<short?>(this, default(short?), "BOMLevel", 2, 5, "", false, false, false, false);
            _PerAssemblyQty = new SqlColumn<decimal?>(this, default(decimal?), "PerAssemblyQty", 5, 8, "", false, false, false, false);
            _ModifiedDate = new SqlColumn<System.DateTime?>(this, default(System.DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        // Primary Key Constructor
        public BillOfMaterials(int? id):this()
        {
            
        }
        #region Columns

        /// <summary>
        /// Each column property returns the object made in the constructor, so repeated reads refer
        /// to the same column.
        /// </summary>
        public SqlColumn<int?> BillOfMaterialsID
        {
            get { return _BillOfMaterialsID; }
        }
        public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> ProductAssemblyID
        {
            get { return _ProductAssemblyID; }
        }
        public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> ComponentID
        {
            get { return _ComponentID; }
        }
        public SqlColumn<System.DateTime?> StartDate
        {
            get { return _StartDate; }
        }
        public SqlColumn<System.DateTime?> EndDate
        {
            get { return _EndDate; }
        }
        public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.UnitMeasure> UnitMeasureCode
        {
            get { return _UnitMeasureCode; }
        }
        public SqlColumn<short?> BOMLevel
        {
            get { return _BOMLevel; }
        }
        public SqlColumn<decimal?> PerAssemblyQty
        {
            get { return _PerAssemblyQty; }
        }
        public SqlColumn<System.DateTime?> ModifiedDate
        {
            get { return _ModifiedDate; }
        }

        #endregion

        /// <summary>
        /// Every instance uses MIRAVELServer's connection string, read on each access.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }
    }
}

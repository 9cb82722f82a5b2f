/*
 * Models one database table as a typed object: each column gets a private field holding a
 * SqlColumn or SqlForeignKeyColumn bound to this instance, and a matching read-only property
 * returns it. The parameterless constructor passes the table's names to the SqlTable base, raises
 * a class-wide counter to build this instance's name, then creates every column object in turn.
 * The other constructor runs it first, so every instance is built the same way. ConnectionString
 * supplies the server connection shared by all instances.
 */
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;
using MIRAVEL;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
    #region Usage
    /// <summary>
    /// Primary key: ProductID<br />
    /// Foreign keys:
    ///     FK_Product_UnitMeasure_SizeUnitMeasureCode (SizeUnitMeasureCode) references Production.UnitMeasure (UnitMeasureCode)<br />
    ///     FK_Product_UnitMeasure_WeightUnitMeasureCode (WeightUnitMeasureCode) references Production.UnitMeasure (UnitMeasureCode)<br />
    ///     FK_Product_ProductSubcategory_ProductSubcategoryID (ProductSubcategoryID) references Production.ProductSubcategory (ProductSubcategoryID)<br />
    ///     FK_Product_ProductModel_ProductModelID (ProductModelID) references Production.ProductModel (ProductModelID)<br />
    /// Check constraints:
    ///     CK_Product_DaysToManufacture: ([DaysToManufacture]>=(0))<br />
    ///     CK_Product_ListPrice: ([ListPrice]>=(0.00))<br />
    ///     CK_Product_ProductLine: (upper([ProductLine])='T' OR upper([ProductLine])='S' OR upper([ProductLine])='M' OR upper([ProductLine])='R' OR [ProductLine] IS NULL)<br />
    ///     CK_Product_Class: (upper([Class])='H' OR upper([Class])='M' OR upper([Class])='L' OR [Class] IS NULL)<br />
    ///     CK_Product_SafetyStockLevel: ([SafetyStockLevel]>(0))<br />
    ///     CK_Product_Style: (upper([Style])='U' OR upper([Style])='M' OR upper([Style])='W' OR [Style] IS NULL)<br />
    ///     CK_Product_Weight: ([Weight]>(0.00))<br />
    /// Unique constraints:
    ///     AK_Product_Name: (Name)<br />
    ///     AK_Product_ProductNumber: (ProductNumber)<br />
    ///     AK_Product_rowguid: (rowguid)<br />
    ///     IX_Product_Name: (Name)<br />
    ///     IX_Product_ProductNumber: (ProductNumber)<br />
    /// </summary>
    #endregion
    public class Product : SqlTable
    {
        #region Column Fields
        /// <summary>
        /// The type argument of each SqlColumn is the .NET type of that column's values, with value
        /// types made nullable; each field is assigned once, in the parameterless constructor.
        /// </summary>
        private SqlColumn<int?> _ProductID;
        private SqlColumn<string> _Name;
        private SqlColumn<string> _ProductNumber;
        private SqlColumn<bool?> _MakeFlag;
        private SqlColumn<bool?> _FinishedGoodsFlag;
        private SqlColumn<string> _Color;
        private SqlColumn<short?> _SafetyStockLevel;
        private SqlColumn<short?> _ReorderPoint;
        private SqlColumn<decimal?> _StandardCost;
        private SqlColumn<decimal?> _ListPrice;
        private SqlColumn<string> _Size;
        /// <summary>
        /// SizeUnitMeasureCode and WeightUnitMeasureCode are both typed to UnitMeasure, since the
        /// summary's two foreign keys reference the same table and column.
        /// </summary>
        private SqlForeignKeyColumn<UnitMeasure> _SizeUnitMeasureCode;
        private SqlForeignKeyColumn<UnitMeasure> _WeightUnitMeasureCode;
        private SqlColumn<decimal?> _Weight;
        private SqlColumn<int?> _DaysToManufacture;
        private SqlColumn<string> _ProductLine;
        private SqlColumn<string> _Class;
        private SqlColumn<string> _Style;
        /// <summary>
        /// Foreign key columns take the referenced table class as type argument instead of a value
        /// type.
        /// </summary>
        private SqlForeignKeyColumn<ProductSubcategory> _ProductSubcategoryID;
        private SqlForeignKeyColumn<ProductModel> _ProductModelID;
        private SqlColumn<DateTime?> _SellStartDate;
        private SqlColumn<DateTime?> _SellEndDate;
        private SqlColumn<DateTime?> _DiscontinuedDate;
        /// <summary>
        /// The lowercase name matches the column name passed to its constructor, so it is kept as
        /// it stands.
        /// </summary>
        private SqlColumn<Guid?> _rowguid;
        private SqlColumn<DateTime?> _ModifiedDate;
        #endregion
        #region Column Properties
        /// <summary>
        /// Properties have no setters, so callers get the same column objects the constructor
        /// created and cannot replace them.
        /// </summary>
        public SqlColumn<int?> ProductID { get { return _ProductID; } }
        public SqlColumn<string> Name { get { return _Name; } }
        public SqlColumn<string> ProductNumber { get { return _ProductNumber; } }
        public SqlColumn<bool?> MakeFlag { get { return _MakeFlag; } }
        public SqlColumn<bool?> FinishedGoodsFlag { get { return _FinishedGoodsFlag; } }
        public SqlColumn<string> Color { get { return _Color; } }
        public SqlColumn<short?> SafetyStockLevel { get { return _SafetyStockLevel; } }
        public SqlColumn<short?> ReorderPoint { get { return _ReorderPoint; } }
        public SqlColumn<decimal?> StandardCost { get { return _StandardCost; } }
        public SqlColumn<decimal?> ListPrice { get { return _ListPrice; } }
        public SqlColumn<string> Size { get { return _Size; } }
        /// <summary>
        /// Returns the foreign key column type, not SqlColumn, so callers see the referenced table
        /// type.
        /// </summary>
        public SqlForeignKeyColumn<UnitMeasure> SizeUnitMeasureCode { get { return _SizeUnitMeasureCode; } }
        public SqlForeignKeyColumn<UnitMeasure> WeightUnitMeasureCode { get { return _WeightUnitMeasureCode; } }
        public SqlColumn<decimal?> Weight { get { return _Weight; } }
        public SqlColumn<int?> DaysToManufacture { get { return _DaysToManufacture; } }
        public SqlColumn<string> ProductLine { get { return _ProductLine; } }
        public SqlColumn<string> Class { get { return _Class; } }
        public SqlColumn<string> Style { get { return _Style; } }
        public SqlForeignKeyColumn<ProductSubcategory> ProductSubcategoryID { get { return _ProductSubcategoryID; } }
        public SqlForeignKeyColumn<ProductModel> ProductModelID { get { return _ProductModelID; } }
        public SqlColumn<DateTime?> SellStartDate { get { return _SellStartDate; } }
        public SqlColumn<DateTime?> SellEndDate { get { return _SellEndDate; } }
        public SqlColumn<DateTime?> DiscontinuedDate { get { return _DiscontinuedDate; } }
        public SqlColumn<Guid?> rowguid { get { return _rowguid; } }
        public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
        #endregion
        #region Constructors
        #region Usage
        /// <summary>
        /// Initializes a new instance of the <see cref="Product"/> class.<br />
        /// Primary key: ProductID<br />
        /// Foreign keys:
        ///     FK_Product_UnitMeasure_SizeUnitMeasureCode (SizeUnitMeasureCode) references Production.UnitMeasure (UnitMeasureCode)<br />
        ///     FK_Product_UnitMeasure_WeightUnitMeasureCode (WeightUnitMeasureCode) references Production.UnitMeasure (UnitMeasureCode)<br />
        ///     FK_Product_ProductSubcategory_ProductSubcategoryID (ProductSubcategoryID) references Production.ProductSubcategory (ProductSubcategoryID)<br />
        ///     FK_Product_ProductModel_ProductModelID (ProductModelID) references Production.ProductModel (ProductModelID)<br />
        /// Check constraints:
        ///     CK_Product_DaysToManufacture: ([DaysToManufacture]>=(0))<br />
        ///     CK_Product_ListPrice: ([ListPrice]>=(0.00))<br />
        ///     CK_Product_ProductLine: (upper([ProductLine])='T' OR upper([ProductLine])='S' OR upper([ProductLine])='M' OR upper([ProductLine])='R' OR [ProductLine] IS NULL)<br />
        ///     CK_Product_Class: (upper([Class])='H' OR upper([Class])='M' OR upper([Class])='L' OR [Class] IS NULL)<br />
        ///     CK_Product_SafetyStockLevel: ([SafetyStockLevel]>(0))<br />
        ///     CK_Product_Style: (upper([Style])='U' OR upper([Style])='M' OR upper([Style])='W' OR [Style] IS NULL)<br />
        ///     CK_Product_Weight: ([Weight]>(0.00))<br />
        /// Unique constraints:
        ///     AK_Product_Name: (Name)<br />
        ///     AK_Product_ProductNumber: (ProductNumber)<br />
        ///     AK_Product_rowguid: (rowguid)<br />
        ///     IX_Product_Name: (Name)<br />
        ///     IX_Product_ProductNumber: (ProductNumber)<br />
        /// </summary>
        #endregion
        public Product()
            : base("Product", "Product", "7", "Production")
        {
            // Incrementing before the name is built makes the first instance's suffix 1, the
            // second's 2, and so on.
            InstanceCount++;
            // This name is used as the table alias in generated Sql and Html; the counter only rises,
            // so no two instances share a name.
            instanceName = schema_name + "_" + name + "_" + InstanceCount;
            // Arguments run: owning table, default value, column name, two numbers, collation,
            // then four flags; ProductID is the only column here with the third flag set.
            _ProductID = new SqlColumn<int?>(this, default(int?), "ProductID", 4, 10, "", false, false, true, false);
            // String columns pass a collation name and 0 as the second number; the non-string
            // columns pass an empty collation instead.
            _Name = new SqlColumn<string>(this, default(string), "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _ProductNumber = new SqlColumn<string>(this, default(string), "ProductNumber", 50, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            // The two bool flag columns pass 1 for both numbers.
            _MakeFlag = new SqlColumn<bool?>(this, default(bool?), "MakeFlag", 1, 1, "", false, false, false, false);
            _FinishedGoodsFlag = new SqlColumn<bool?>(this, default(bool?), "FinishedGoodsFlag", 1, 1, "", false, false, false, false);
            // Color, Size, Weight, ProductLine, Class, Style, SellEndDate and DiscontinuedDate are
            // the columns with the second flag set; ProductLine, Class and Style are also the ones
            // whose check constraints accept NULL.
            _Color = new SqlColumn<string>(this, default(string), "Color", 30, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _SafetyStockLevel = new SqlColumn<short?>(this, default(short?), "SafetyStockLevel", 2, 5, "", false, false, false, false);
            _ReorderPoint = new SqlColumn<short?>(this, default(short?), "ReorderPoint", 2, 5, "", false, false, false, false);
            _StandardCost = new SqlColumn<decimal?>(this, default(decimal?), "StandardCost", 8, 19, "", false, false, false, false);
            _ListPrice = new SqlColumn<decimal?>(this, default(decimal?), "ListPrice", 8, 19, "", false, false, false, false);
            _Size = new SqlColumn<string>(this, default(string), "Size", 10, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            // Foreign key columns use a shorter argument list that ends in a single flag, set to
            // true for all four here; their default value is default(int?) for the string code
            // columns as well as the integer ones.
            _SizeUnitMeasureCode = new SqlForeignKeyColumn<UnitMeasure>(this, default(int?), "SizeUnitMeasureCode", 6, 0, "Latin1_General_100_CS_AS", true);
            _WeightUnitMeasureCode = new SqlForeignKeyColumn<UnitMeasure>(this, default(int?), "WeightUnitMeasureCode", 6, 0, "Latin1_General_100_CS_AS", true);
            _Weight = new SqlColumn<decimal?>(this, default(decimal?), "Weight", 5, 8, "", false, true, false, false);
            _DaysToManufacture = new SqlColumn<int?>(this, default(int?), "DaysToManufacture", 4, 10, "", false, false, false, false);
            // ProductLine, Class and Style share the same arguments; their check constraints in
            // the summary limit them to single letters or NULL.
            _ProductLine = new SqlColumn<string>(this, default(string), "ProductLine", 4, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Class = new SqlColumn<string>(this, default(string), "Class", 4, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Style = new SqlColumn<string>(this, default(string), "Style", 4, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            // The integer foreign key columns pass 4 and 10 with an empty collation, the same
            // numbers as the int columns ProductID and DaysToManufacture.
            _ProductSubcategoryID = new SqlForeignKeyColumn<ProductSubcategory>(this, default(int?), "ProductSubcategoryID", 4, 10, "", true);
            _ProductModelID = new SqlForeignKeyColumn<ProductModel>(this, default(int?), "ProductModelID", 4, 10, "", true);
            // The three DateTime columns and ModifiedDate pass 8 and 23; only SellEndDate and
            // DiscontinuedDate set the second flag.
            _SellStartDate = new SqlColumn<DateTime?>(this, default(DateTime?), "SellStartDate", 8, 23, "", false, false, false, false);
            _SellEndDate = new SqlColumn<DateTime?>(this, default(DateTime?), "SellEndDate", 8, 23, "", false, true, false, false);
            _DiscontinuedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "DiscontinuedDate", 8, 23, "", false, true, false, false);
            // The Guid column passes 16 and 0 with an empty collation, like the other non-string
            // columns.
            _rowguid = new SqlColumn<Guid?>(this, default(Guid?), "rowguid", 16, 0, "", false, false, false, false);
            _ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
        }
        /// <summary>
        /// Chains to the parameterless constructor, so this overload also raises the instance
        /// counter and creates all columns exactly as that one does.
        /// </summary>
        public Product(int? id)
            : this()
        {
        }
        #endregion
        #region Run
        /// <summary>
        /// Overrides the base connection string so that queries built on this table take their
        /// connection from MIRAVELServer.
        /// </summary>
        public override string ConnectionString
        {
            // Nothing is cached here; each read goes back to MIRAVELServer.ConnectionString.
            get
            {
                // Every Product instance returns this same shared value, whatever its instance
                // name.
                return MIRAVELServer.ConnectionString;
            }
        }
        #endregion
        #region COUNT
        /// <summary>
        /// Static, so one counter is shared by all Product instances; it starts at 0 and the shown
        /// code only increments it, never resets it.
        /// </summary>
        private static int InstanceCount = 0;
        #endregion
    }
}

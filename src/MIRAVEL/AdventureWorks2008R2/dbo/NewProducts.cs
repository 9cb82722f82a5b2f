/*
 * Describes a twenty-five-column table as a SqlTable subclass. The constructor bumps the shared
 * InstanceCount and builds the instance name from the inherited schema_name and name fields. It
 * then creates one SqlColumn per column, each owned by this table and starting from the default of
 * its nullable type, which is null. The properties only return those column objects, and
 * ConnectionString ties the table to the MIRAVELServer connection string.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.dbo
{
	/// <summary>SQL Table dbo.NewProducts version 1.0
	///  Table includes  25 columns ProductID, Name, ProductNumber, MakeFlag, FinishedGoodsFlag, Color, SafetyStockLevel, ReorderPoint, StandardCost, ListPrice, Size, SizeUnitMeasureCode, WeightUnitMeasureCode, Weight, DaysToManufacture, ProductLine, Class, Style, ProductSubcategoryID, ProductModelID, SellStartDate, SellEndDate, DiscontinuedDate, rowguid, ModifiedDate </summary>
	public class NewProducts : SqlTable
	{
		#region Private Columns
		/// <summary>
		/// Each field is assigned once, in the parameterless constructor. Its type argument is the
		/// nullable form of the column's value type, or string for text.
		/// </summary>
		SqlColumn<int?> _ProductID;
		SqlColumn<string> _Name;
		SqlColumn<string> _ProductNumber;
		SqlColumn<bool?> _MakeFlag;
		SqlColumn<bool?> _FinishedGoodsFlag;
		SqlColumn<string> _Color;
		SqlColumn<short?> _SafetyStockLevel;
		SqlColumn<short?> _ReorderPoint;
		SqlColumn<decimal?> _StandardCost;
		SqlColumn<decimal?> _ListPrice;
		SqlColumn<string> _Size;
		SqlColumn<string> _SizeUnitMeasureCode;
		SqlColumn<string> _WeightUnitMeasureCode;
		SqlColumn<decimal?> _Weight;
		SqlColumn<int?> _DaysToManufacture;
		SqlColumn<string> _ProductLine;
		SqlColumn<string> _Class;
		SqlColumn<string> _Style;
		SqlColumn<int?> _ProductSubcategoryID;
		SqlColumn<int?> _ProductModelID;
		SqlColumn<DateTime?> _SellStartDate;
		SqlColumn<DateTime?> _SellEndDate;
		SqlColumn<DateTime?> _DiscontinuedDate;
		/// <summary>
		/// The lowercase name rowguid is kept as-is in the field, the property and the string
		/// passed to SqlColumn, so all three match.
		/// </summary>
		SqlColumn<Guid?> _rowguid;
		SqlColumn<DateTime?> _ModifiedDate;
		#endregion

		/// <summary>
		/// Incremented in every constructor and never lowered, so the suffix in
		/// instance names is not repeated.
		/// </summary>
		private static int InstanceCount = 0;

		#region Columns
		/// <summary>
		/// Read-only: callers get the column object itself, and since the field is never reassigned
		/// after construction, repeated reads return the same instance.
		/// </summary>
		public SqlColumn<int?> ProductID
		{
			get {return _ProductID;}
		}
		public SqlColumn<string> Name
		{
			get {return _Name;}
		}
		public SqlColumn<string> ProductNumber
		{
			get {return _ProductNumber;}
		}
		public SqlColumn<bool?> MakeFlag
		{
			get {return _MakeFlag;}
		}
		public SqlColumn<bool?> FinishedGoodsFlag
		{
			get {return _FinishedGoodsFlag;}
		}
		public SqlColumn<string> Color
		{
			get {return _Color;}
		}
		public SqlColumn<short?> SafetyStockLevel
		{
			get {return _SafetyStockLevel;}
		}
		public SqlColumn<short?> ReorderPoint
		{
			get {return _ReorderPoint;}
		}
		public SqlColumn<decimal?> StandardCost
		{
			get {return _StandardCost;}
		}
		public SqlColumn<decimal?> ListPrice
		{
			get {return _ListPrice;}
		}
		public SqlColumn<string> Size
		{
			get {return _Size;}
		}
		public SqlColumn<string> SizeUnitMeasureCode
		{
			get {return _SizeUnitMeasureCode;}
		}
		public SqlColumn<string> WeightUnitMeasureCode
		{
			get {return _WeightUnitMeasureCode;}
		}
		public SqlColumn<decimal?> Weight
		{
			get {return _Weight;}
		}
		public SqlColumn<int?> DaysToManufacture
		{
			get {return _DaysToManufacture;}
		}
		public SqlColumn<string> ProductLine
		{
			get {return _ProductLine;}
		}
		/// <summary>
		/// A property named Class is legal C#, since only the lowercase class is a keyword.
		/// </summary>
		public SqlColumn<string> Class
		{
			get {return _Class;}
		}
		public SqlColumn<string> Style
		{
			get {return _Style;}
		}
		public SqlColumn<int?> ProductSubcategoryID
		{
			get {return _ProductSubcategoryID;}
		}
		public SqlColumn<int?> ProductModelID
		{
			get {return _ProductModelID;}
		}
		public SqlColumn<DateTime?> SellStartDate
		{
			get {return _SellStartDate;}
		}
		public SqlColumn<DateTime?> SellEndDate
		{
			get {return _SellEndDate;}
		}
		public SqlColumn<DateTime?> DiscontinuedDate
		{
			get {return _DiscontinuedDate;}
		}
		public SqlColumn<Guid?> rowguid
		{
			get {return _rowguid;}
		}
		public SqlColumn<DateTime?> ModifiedDate
		{
			get {return _ModifiedDate;}
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// The four base arguments are passed through unchanged; schema_name and name used below
		/// are not declared in this class.
		/// </summary>
		public NewProducts()
		: base("NewProducts", "NewProducts", "1", "dbo")
		{
			// The counter goes up before instanceName is built, so the first NewProducts gets
			// suffix 1, not 0.
			InstanceCount++;
			// If schema_name holds dbo and name holds NewProducts, the third instance is named
			// dbo_NewProducts_3.
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
			// ProductID is the only column in this table whose ninth argument is true.
			_ProductID = new SqlColumn<int?>(this, default(int?), "ProductID", 4, 10, "", false, false, true, false);
			// Every string column passes the same SQL Server collation name, while every
			// non-string column passes an empty string in that position.
			_Name = new SqlColumn<string>(this, default(string), "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_ProductNumber = new SqlColumn<string>(this, default(string), "ProductNumber", 50, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_MakeFlag = new SqlColumn<bool?>(this, default(bool?), "MakeFlag", 1, 1, "", false, false, false, false);
			_FinishedGoodsFlag = new SqlColumn<bool?>(this, default(bool?), "FinishedGoodsFlag", 1, 1, "", false, false, false, false);
			// Color is the first of twelve columns here that pass true as the eighth argument; the
			// other thirteen pass false.
			_Color = new SqlColumn<string>(this, default(string), "Color", 30, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_SafetyStockLevel = new SqlColumn<short?>(this, default(short?), "SafetyStockLevel", 2, 5, "", false, false, false, false);
			_ReorderPoint = new SqlColumn<short?>(this, default(short?), "ReorderPoint", 2, 5, "", false, false, false, false);
			_StandardCost = new SqlColumn<decimal?>(this, default(decimal?), "StandardCost", 8, 19, "", false, false, false, false);
			_ListPrice = new SqlColumn<decimal?>(this, default(decimal?), "ListPrice", 8, 19, "", false, false, false, false);
			_Size = new SqlColumn<string>(this, default(string), "Size", 10, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_SizeUnitMeasureCode = new SqlColumn<string>(this, default(string), "SizeUnitMeasureCode", 6, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_WeightUnitMeasureCode = new SqlColumn<string>(this, default(string), "WeightUnitMeasureCode", 6, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_Weight = new SqlColumn<decimal?>(this, default(decimal?), "Weight", 5, 8, "", false, true, false, false);
			_DaysToManufacture = new SqlColumn<int?>(this, default(int?), "DaysToManufacture", 4, 10, "", false, false, false, false);
			_ProductLine = new SqlColumn<string>(this, default(string), "ProductLine", 4, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_Class = new SqlColumn<string>(this, default(string), "Class", 4, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_Style = new SqlColumn<string>(this, default(string), "Style", 4, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_ProductSubcategoryID = new SqlColumn<int?>(this, default(int?), "ProductSubcategoryID", 4, 10, "", false, true, false, false);
			_ProductModelID = new SqlColumn<int?>(this, default(int?), "ProductModelID", 4, 10, "", false, true, false, false);
			_SellStartDate = new SqlColumn<DateTime?>(this, default(DateTime?), "SellStartDate", 8, 23, "", false, false, false, false);
			_SellEndDate = new SqlColumn<DateTime?>(this, default(DateTime?), "SellEndDate", 8, 23, "", false, true, false, false);
			_DiscontinuedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "DiscontinuedDate", 8, 23, "", false, true, false, false);
			_rowguid = new SqlColumn<Guid?>(this, default(Guid?), "rowguid", 16, 0, "", false, false, false, false);
			_ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
		}
		/// <summary>
		/// Chains to the parameterless constructor, so it yields the same columns and consumes the
		/// next InstanceCount value.
		/// </summary>
		public NewProducts(int? id)
		: this()
		{
		}
		#endregion
        
        #region MIRAVELRPC

        /// <summary>
        /// Not per table: every table class shown reads the same MIRAVELServer.ConnectionString, so
        /// all of them share one connection setting.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        #endregion
	}
}

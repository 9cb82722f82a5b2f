/*
 * Maps one table to typed column objects, three of which are foreign-key columns whose type
 * argument names the referenced class: Production.Product, Vendor and Production.UnitMeasure. The
 * parameterless constructor registers the table with the base, numbers the instance from a
 * per-class counter and builds every column with this instance as owner. The other constructor
 * only chains to it. All instances draw the same connection string from MIRAVELServer.
 */
namespace MIRAVEL.AdventureWorks2008R2.Purchasing
{
	using System;
	using DBOMSqlSharp;
	
	
	public class ProductVendor : SqlTable
	{
	
		/// <summary>
		/// Separate from the counters of the other generated classes, so numbering starts at 1 for
		/// each table class.
		/// </summary>
		private static int InstanceCount = 0;
	
		private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> _ProductID;
	
		private SqlForeignKeyColumn<Vendor> _BusinessEntityID;
	
		private SqlColumn<Nullable<int>> _AverageLeadTime;
	
		private SqlColumn<Nullable<decimal>> _StandardPrice;
	
		private SqlColumn<Nullable<decimal>> _LastReceiptCost;
	
		private SqlColumn<Nullable<DateTime>> _LastReceiptDate;
	
		private SqlColumn<Nullable<int>> _MinOrderQty;
	
		private SqlColumn<Nullable<int>> _MaxOrderQty;
	
		private SqlColumn<Nullable<int>> _OnOrderQty;
	
		private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.UnitMeasure> _UnitMeasureCode;
	
		private SqlColumn<Nullable<DateTime>> _ModifiedDate;
	
		
		public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> ProductID
		{
			get
			{
				return this._ProductID;
			}
		}
	
		
		public SqlForeignKeyColumn<Vendor> BusinessEntityID
		{
			get
			{
				return this._BusinessEntityID;
			}
		}
	
		
		public SqlColumn<Nullable<int>> AverageLeadTime
		{
			get
			{
				return this._AverageLeadTime;
			}
		}
	
		
		public SqlColumn<Nullable<decimal>> StandardPrice
		{
			get
			{
				return this._StandardPrice;
			}
		}
	
		
		public SqlColumn<Nullable<decimal>> LastReceiptCost
		{
			get
			{
				return this._LastReceiptCost;
			}
		}
	
		
		public SqlColumn<Nullable<DateTime>> LastReceiptDate
		{
			get
			{
				return this._LastReceiptDate;
			}
		}
	
		
		public SqlColumn<Nullable<int>> MinOrderQty
		{
			get
			{
				return this._MinOrderQty;
			}
		}
	
		
		public SqlColumn<Nullable<int>> MaxOrderQty
		{
			get
			{
				return this._MaxOrderQty;
			}
		}
	
		
		public SqlColumn<Nullable<int>> OnOrderQty
		{
			get
			{
				return this._OnOrderQty;
			}
		}
	
		
		public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.UnitMeasure> UnitMeasureCode
		{
			get
			{
				return this._UnitMeasureCode;
			}
		}
	
		
		public SqlColumn<Nullable<DateTime>> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
		}
	
		
		/// <summary>
		/// Evaluated on each access rather than copied at construction.
		/// </summary>
		public override string ConnectionString
		{
			get
			{
				return MIRAVELServer.ConnectionString;
			}
		}
	
	
		/// <summary>
		/// The table name is passed twice, followed by the schema number "8" and the schema name;
		/// instanceName below reads name and schema_name, so it relies on the base constructor,
		/// which runs first, having stored them.
		/// </summary>
		public ProductVendor() : 
				base("ProductVendor", "ProductVendor", "8", "Purchasing")
		{
			InstanceCount = (InstanceCount + 1);
			// For example, the first instance is named "Purchasing_ProductVendor_1". The number
			// is not given out again.
			this.instanceName = ((schema_name + ("_" + (name + ("_" + InstanceCount.ToString()))))
						);
			// Foreign-key columns take the same leading arguments as plain columns but only one
			// flag, false for all three here; StandardPrice and LastReceiptCost use 8 and 19 where
			// the int columns use 4 and 10.
			this._ProductID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product>(this, null, "ProductID", 4, 10, 
					"", false);
			this._BusinessEntityID = new SqlForeignKeyColumn<Vendor>(this, null, "BusinessEntityID", 4, 10, 
					"", false);
			this._AverageLeadTime = new SqlColumn<Nullable<int>>(this, null, "AverageLeadTime", 4, 10, 
					"", false, false, false, false);
			this._StandardPrice = new SqlColumn<Nullable<decimal>>(this, null, "StandardPrice", 8, 19, 
					"", false, false, false, false);
			this._LastReceiptCost = new SqlColumn<Nullable<decimal>>(this, null, "LastReceiptCost", 8, 19, 
					"", false, true, false, false);
			this._LastReceiptDate = new SqlColumn<Nullable<DateTime>>(this, null, "LastReceiptDate", 8, 23, 
					"", false, true, false, false);
			this._MinOrderQty = new SqlColumn<Nullable<int>>(this, null, "MinOrderQty", 4, 10, 
					"", false, false, false, false);
			this._MaxOrderQty = new SqlColumn<Nullable<int>>(this, null, "MaxOrderQty", 4, 10, 
					"", false, false, false, false);
			this._OnOrderQty = new SqlColumn<Nullable<int>>(this, null, "OnOrderQty", 4, 10, 
					"", false, true, false, false);
			// UnitMeasureCode is the only foreign key here given a collation, with the numbers 6
			// and 0.
			this._UnitMeasureCode = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.UnitMeasure>(this, null, "UnitMeasureCode", 6, 0, 
					"Latin1_General_100_CS_AS", false);
			this._ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, 
					"", false, false, false, false);
		}
	
	
		/// <summary>
		/// The id argument is never read; this produces exactly what new ProductVendor() does,
		/// including taking the next instance number.
		/// </summary>
		public ProductVendor(Nullable<int> id) : 
				this()
		{
		}
	
	
	}
}

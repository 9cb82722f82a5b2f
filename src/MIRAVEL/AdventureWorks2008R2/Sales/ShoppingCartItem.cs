/*
 * Maps one table to typed column objects, with ProductID as a foreign-key column pointing at the
 * Production.Product class. Building an instance advances this class's own counter, names the
 * instance and creates all six columns owned by it; connection details come from MIRAVELServer.
 */
namespace MIRAVEL.AdventureWorks2008R2.Sales
{
	using System;
	using DBOMSqlSharp;
	
	
	public class ShoppingCartItem : SqlTable
	{
	
		private static int InstanceCount = 0;
	
		private SqlColumn<Nullable<int>> _ShoppingCartItemID;
	
		private SqlColumn<string> _ShoppingCartID;
	
		private SqlColumn<Nullable<int>> _Quantity;
	
		private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> _ProductID;
	
		private SqlColumn<Nullable<DateTime>> _DateCreated;
	
		private SqlColumn<Nullable<DateTime>> _ModifiedDate;
	
		
		public SqlColumn<Nullable<int>> ShoppingCartItemID
		{
			get
			{
				return this._ShoppingCartItemID;
			}
		}
	
		
		public SqlColumn<string> ShoppingCartID
		{
			get
			{
				return this._ShoppingCartID;
			}
		}
	
		
		public SqlColumn<Nullable<int>> Quantity
		{
			get
			{
				return this._Quantity;
			}
		}
	
		
		public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> ProductID
		{
			get
			{
				return this._ProductID;
			}
		}
	
		
		public SqlColumn<Nullable<DateTime>> DateCreated
		{
			get
			{
				return this._DateCreated;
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
		/// Shared by every instance and read again on each access.
		/// </summary>
		public override string ConnectionString
		{
			get
			{
				return MIRAVELServer.ConnectionString;
			}
		}
	
	
		/// <summary>
		/// Schema number "9" is the same one Store passes, which is also in the Sales schema.
		/// </summary>
		public ShoppingCartItem() : 
				base("ShoppingCartItem", "ShoppingCartItem", "9", "Sales")
		{
			InstanceCount = (InstanceCount + 1);
			// For example, "Sales_ShoppingCartItem_1". The number is not given out again.
			this.instanceName = ((schema_name + ("_" + (name + ("_" + InstanceCount.ToString()))))
						);
			// As in vProductModelInstructions, the third flag is true only for the ID column;
			// ShoppingCartID is the one text column and the only one given a collation.
			this._ShoppingCartItemID = new SqlColumn<Nullable<int>>(this, null, "ShoppingCartItemID", 4, 10, 
					"", false, false, true, false);
			this._ShoppingCartID = new SqlColumn<string>(this, null, "ShoppingCartID", 100, 0, "Latin1_General_100_CS_AS", 
					false, false, false, false);
			this._Quantity = new SqlColumn<Nullable<int>>(this, null, "Quantity", 4, 10, 
					"", false, false, false, false);
			this._ProductID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product>(this, null, "ProductID", 4, 10, 
					"", false);
			this._DateCreated = new SqlColumn<Nullable<DateTime>>(this, null, "DateCreated", 8, 23, 
					"", false, false, false, false);
			this._ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, 
					"", false, false, false, false);
		}
	
	
		/// <summary>
		/// Ignores id and behaves like the parameterless constructor, so it also uses up an
		/// instance number.
		/// </summary>
		public ShoppingCartItem(Nullable<int> id) : 
				this()
		{
		}
	
	
	}
}

/*
 * Maps one table to typed columns, including two foreign keys (to Person.BusinessEntity and to
 * SalesPerson) and an XML column for Demographics. Construction numbers the instance from this
 * class's own counter and then builds every column owned by it.
 */
namespace MIRAVEL.AdventureWorks2008R2.Sales
{
	using System;
	using DBOMSqlSharp;
	
	
	public class Store : SqlTable
	{
	
		/// <summary>
		/// Separate from ShoppingCartItem's counter even though both are in Sales, so each class
		/// numbers from 1.
		/// </summary>
		private static int InstanceCount = 0;
	
		private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.BusinessEntity> _BusinessEntityID;
	
		private SqlColumn<string> _Name;
	
		private SqlForeignKeyColumn<SalesPerson> _SalesPersonID;
	
		private SqlXmlColumn _Demographics;
	
		private SqlColumn<Nullable<Guid>> _rowguid;
	
		private SqlColumn<Nullable<DateTime>> _ModifiedDate;
	
		
		public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.BusinessEntity> BusinessEntityID
		{
			get
			{
				return this._BusinessEntityID;
			}
		}
	
		
		public SqlColumn<string> Name
		{
			get
			{
				return this._Name;
			}
		}
	
		
		public SqlForeignKeyColumn<SalesPerson> SalesPersonID
		{
			get
			{
				return this._SalesPersonID;
			}
		}
	
		
		public SqlXmlColumn Demographics
		{
			get
			{
				return this._Demographics;
			}
		}
	
		
		public SqlColumn<Nullable<Guid>> rowguid
		{
			get
			{
				return this._rowguid;
			}
		}
	
		
		public SqlColumn<Nullable<DateTime>> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
		}
	
		
		public override string ConnectionString
		{
			get
			{
				return MIRAVELServer.ConnectionString;
			}
		}
	
	
		public Store() : 
				base("Store", "Store", "9", "Sales")
		{
			// For example, the first instance is named "Sales_Store_1". The number is not given
			// out again.
			InstanceCount = (InstanceCount + 1);
			this.instanceName = ((schema_name + ("_" + (name + ("_" + InstanceCount.ToString()))))
						);
			this._BusinessEntityID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.BusinessEntity>(this, null, "BusinessEntityID", 4, 10, 
					"", false);
			this._Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", 
					false, false, false, false);
			// SalesPersonID is the only foreign key here whose flag is true; BusinessEntityID
			// passes false.
			this._SalesPersonID = new SqlForeignKeyColumn<SalesPerson>(this, null, "SalesPersonID", 4, 10, 
					"", true);
			// The XML column takes no numbers or collation, only a name and one flag, which is
			// true.
			this._Demographics = new SqlXmlColumn(this, null, "Demographics", true);
			this._rowguid = new SqlColumn<Nullable<Guid>>(this, null, "rowguid", 16, 0, 
					"", false, false, false, false);
			this._ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, 
					"", false, false, false, false);
		}
	
	
		/// <summary>
		/// The id argument is not used; the result matches new Store().
		/// </summary>
		public Store(Nullable<int> id) : 
				this()
		{
		}
	
	
	}
}

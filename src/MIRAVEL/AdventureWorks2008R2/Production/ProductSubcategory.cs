/*
 * Maps the Production.ProductSubcategory table. Each column is a field exposed through a
 * getter-only property, which BaseSqlTable.Columns finds by reflection, and the connection string
 * comes from MIRAVELServer.
 */
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
	public class ProductSubcategory : SqlTable
	{
		SqlColumn<int?> _ProductSubcategoryID;
		SqlForeignKeyColumn<ProductCategory> _ProductCategoryID;
		SqlColumn<string> _Name;
		SqlColumn<Guid?> _rowguid;
		SqlColumn<DateTime?> _ModifiedDate;
		
		public SqlColumn<int?> ProductSubcategoryID { get { return _ProductSubcategoryID; } }
		public SqlForeignKeyColumn<ProductCategory> ProductCategoryID { get { return _ProductCategoryID; } }
		public SqlColumn<string> Name { get { return _Name; } }
		public SqlColumn<Guid?> rowguid { get { return _rowguid; } }
		public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
		
		public override string ConnectionString
		{
			get { return MIRAVELServer.ConnectionString; }
		}
		
		/// <summary>
		/// Shared by all instances and only ever increased, so the first object gets
		/// Production_ProductSubcategory_1, the second _2.
		/// </summary>
		static int InstanceCount = 0;

		public ProductSubcategory() : base("ProductSubcategory", "ProductSubcategory", "7", "Production")
		{
			InstanceCount++;
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

			// ProductSubcategoryID is the only column passing true as the ninth argument.
			_ProductSubcategoryID = new SqlColumn<int?>(this,null,"ProductSubcategoryID",4,10,"",false,false,true,false);
			_ProductCategoryID = new SqlForeignKeyColumn<ProductCategory>(this,null,"ProductCategoryID",4,10,"",false);
			_Name = new SqlColumn<string>(this,null,"Name",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
			_rowguid = new SqlColumn<Guid?>(this,null,"rowguid",16,0,"",false,false,false,false);
			_ModifiedDate = new SqlColumn<DateTime?>(this,null,"ModifiedDate",8,23,"",false,false,false,false);
		}

		/// <summary>
		/// The id is ignored; the result equals the parameterless constructor's.
		/// </summary>
		public ProductSubcategory(int? id) : this()
		{}

	}
}

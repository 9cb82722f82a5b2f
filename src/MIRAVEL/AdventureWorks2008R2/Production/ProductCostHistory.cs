/*
 * Maps a cost history table with five read-only column objects created in the constructor and
 * bound to this instance. The product column is a foreign key column typed to Product. The
 * connection string comes from the shared server class. Each instance is named from schema, table
 * name and a static per-type counter.
 */
using System;

using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
	public class ProductCostHistory : SqlTable
	{
#region Columns
		private SqlForeignKeyColumn<Product> _ProductID;
		public SqlForeignKeyColumn<Product> ProductID { get { return _ProductID; } }
		private SqlColumn<DateTime?> _StartDate;
		public SqlColumn<DateTime?> StartDate { get { return _StartDate; } }
		private SqlColumn<DateTime?> _EndDate;
		public SqlColumn<DateTime?> EndDate { get { return _EndDate; } }
		private SqlColumn<decimal?> _StandardCost;
		public SqlColumn<decimal?> StandardCost { get { return _StandardCost; } }
		private SqlColumn<DateTime?> _ModifiedDate;
		public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
#endregion Columns
		private static int InstanceCount = 0;
#region Constructors
		public override string ConnectionString { get => MIRAVELServer.ConnectionString; }
		public ProductCostHistory()
			: base("ProductCostHistory", "ProductCostHistory", "7", "Production")
		{
			InstanceCount++;
			instanceName = schema_name+"_"+name+"_"+InstanceCount;
			_ProductID = new SqlForeignKeyColumn<Product>(this, default(int?), "ProductID", 4, 10, "", false);
			_StartDate = new SqlColumn<DateTime?>(this, default(DateTime?), "StartDate", 8, 23, "", false, false, false, false);
			// EndDate differs from StartDate only in the sixth argument. It is true here and false
			// for every other plain column of this table.
			_EndDate = new SqlColumn<DateTime?>(this, default(DateTime?), "EndDate", 8, 23, "", false, true, false, false);
			_StandardCost = new SqlColumn<decimal?>(this, default(decimal?), "StandardCost", 8, 19, "", false, false, false, false);
			_ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
		}
		public ProductCostHistory(int? id)
			: this()
		{
		}
#endregion Constructors
	}
}

/*
 * Maps a three-column table in the dbo schema whose columns are all text columns, each passed with
 * a collation and the second flag set; construction numbers the instance and builds the columns
 * owned by it.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo
{
	using System;
	using DBOMSqlSharp;
	
	
	public class Temp_GroupingNULLS : SqlTable
	{
	
		private static int InstanceCount = 0;
	
		private SqlColumn<string> _Store;
	
		private SqlColumn<string> _SaleYear;
	
		private SqlColumn<string> _SaleMonth;
	
		
		public SqlColumn<string> Store
		{
			get
			{
				return this._Store;
			}
		}
	
		
		public SqlColumn<string> SaleYear
		{
			get
			{
				return this._SaleYear;
			}
		}
	
		
		public SqlColumn<string> SaleMonth
		{
			get
			{
				return this._SaleMonth;
			}
		}
	
		
		public override string ConnectionString
		{
			get
			{
				return MIRAVELServer.ConnectionString;
			}
		}
	
	
		public Temp_GroupingNULLS() : 
				base("Temp_GroupingNULLS", "Temp_GroupingNULLS", "1", "dbo")
		{
			InstanceCount = (InstanceCount + 1);
			// For example, "dbo_Temp_GroupingNULLS_1". A number is not issued again.
			this.instanceName = ((schema_name + ("_" + (name + ("_" + InstanceCount.ToString()))))
						);
			// The first number differs per column (38, 8, 14), while the second is 0 for all
			// three.
			this._Store = new SqlColumn<string>(this, null, "Store", 38, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
			this._SaleYear = new SqlColumn<string>(this, null, "SaleYear", 8, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
			this._SaleMonth = new SqlColumn<string>(this, null, "SaleMonth", 14, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
		}
	
	
		/// <summary>
		/// id is never read; this only runs the parameterless constructor, which still advances the
		/// instance counter.
		/// </summary>
		public Temp_GroupingNULLS(Nullable<int> id) : 
				this()
		{
		}
	
	
	}
}

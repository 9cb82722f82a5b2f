/*
 * Maps a view as a typed object with seven read-only column objects, all built in the constructor
 * and bound to this instance. Unlike the tables, it has no foreign key columns and no constructor
 * taking an id. Every column passes false for all four trailing flags. The connection string comes
 * from the shared server class.
 */
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Person
{
	public class vStateProvinceCountryRegion : SqlView
	{
#region Columns
		private SqlColumn<int?> _StateProvinceID;
		public SqlColumn<int?> StateProvinceID { get { return _StateProvinceID; } }
		private SqlColumn<string> _StateProvinceCode;
		public SqlColumn<string> StateProvinceCode { get { return _StateProvinceCode; } }
		private SqlColumn<bool?> _IsOnlyStateProvinceFlag;
		public SqlColumn<bool?> IsOnlyStateProvinceFlag { get { return _IsOnlyStateProvinceFlag; } }
		private SqlColumn<string> _StateProvinceName;
		public SqlColumn<string> StateProvinceName { get { return _StateProvinceName; } }
		private SqlColumn<int?> _TerritoryID;
		public SqlColumn<int?> TerritoryID { get { return _TerritoryID; } }
		private SqlColumn<string> _CountryRegionCode;
		public SqlColumn<string> CountryRegionCode { get { return _CountryRegionCode; } }
		private SqlColumn<string> _CountryRegionName;
		public SqlColumn<string> CountryRegionName { get { return _CountryRegionName; } }
#endregion Columns
		/// <summary>
		/// The counter is static, so it numbers views across every instance of this type; the first
		/// instance ends in _1.
		/// </summary>
		private static int InstanceCount = 0;
#region Constructors
		public override string ConnectionString { get => MIRAVELServer.ConnectionString; }
		public vStateProvinceCountryRegion()
			: base("vStateProvinceCountryRegion", "vStateProvinceCountryRegion", "6", "Person")
		{
			InstanceCount++;
			// The base constructor runs first, so schema_name and name already hold whatever it
			// set when they are joined here.
			instanceName = schema_name+"_"+name+"_"+InstanceCount;
			_StateProvinceID = new SqlColumn<int?>(this, default(int?), "StateProvinceID", 4, 10, "", false, false, false, false);
			// Text columns carry a collation name; the int and bool columns leave that argument
			// empty.
			_StateProvinceCode = new SqlColumn<string>(this, default(string), "StateProvinceCode", 6, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_IsOnlyStateProvinceFlag = new SqlColumn<bool?>(this, default(bool?), "IsOnlyStateProvinceFlag", 1, 1, "", false, false, false, false);
			_StateProvinceName = new SqlColumn<string>(this, default(string), "StateProvinceName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_TerritoryID = new SqlColumn<int?>(this, default(int?), "TerritoryID", 4, 10, "", false, false, false, false);
			_CountryRegionCode = new SqlColumn<string>(this, default(string), "CountryRegionCode", 6, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_CountryRegionName = new SqlColumn<string>(this, default(string), "CountryRegionName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		}
#endregion Constructors
	}
}

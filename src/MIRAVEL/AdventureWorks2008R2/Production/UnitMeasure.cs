/*
 * Maps a three-column lookup table to a typed object whose columns are created in the constructor
 * and bound to this instance. It has no foreign keys and uses the shared server connection string.
 * Each instance is named from a static per-type counter.
 */
using System;

using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
	public class UnitMeasure : SqlTable
	{
#region Columns
		private SqlColumn<string> _UnitMeasureCode;
		public SqlColumn<string> UnitMeasureCode { get { return _UnitMeasureCode; } }
		private SqlColumn<string> _Name;
		public SqlColumn<string> Name { get { return _Name; } }
		private SqlColumn<DateTime?> _ModifiedDate;
		public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
#endregion Columns
		private static int InstanceCount = 0;
#region Constructors
		public override string ConnectionString { get => MIRAVELServer.ConnectionString; }
		public UnitMeasure()
			: base("UnitMeasure", "UnitMeasure", "7", "Production")
		{
			InstanceCount++;
			// Names run per type, so the second instance is "Production_UnitMeasure_2".
			instanceName = schema_name+"_"+name+"_"+InstanceCount;
			// Both text columns pass a collation name and all four trailing flags as false; only
			// ModifiedDate leaves the collation empty.
			_UnitMeasureCode = new SqlColumn<string>(this, default(string), "UnitMeasureCode", 6, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_Name = new SqlColumn<string>(this, default(string), "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
		}
		public UnitMeasure(int? id)
			: this()
		{
		}
#endregion Constructors
	}
}

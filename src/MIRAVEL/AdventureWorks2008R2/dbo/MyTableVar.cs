/*
 * Maps the dbo.MyTableVar table to a SqlTable with three typed columns, building each column
 * object in the constructor and exposing it through a read-only property. A static counter shared
 * by all instances gives each object a distinct instance name, and the connection string comes
 * from MIRAVELServer.
 */
using System;

namespace MIRAVEL.AdventureWorks2008R2.dbo
{
	public class MyTableVar : DBOMSqlSharp.SqlTable
	{
		private static int InstanceCount = 0;
		#region Fields
		private DBOMSqlSharp.SqlColumn<int?> _EmpID;
		private DBOMSqlSharp.SqlColumn<int?> _NewVacationHours;
		private DBOMSqlSharp.SqlColumn<DateTime?> _ModifiedDate;

		#endregion
		public DBOMSqlSharp.SqlColumn<int?> EmpID { get { return _EmpID; } }
		public DBOMSqlSharp.SqlColumn<int?> NewVacationHours { get { return _NewVacationHours; } }
		public DBOMSqlSharp.SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }

		public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
		public MyTableVar()
			:
				base("MyTableVar", "MyTableVar", "1", "dbo")
		{
			InstanceCount++;
			// The name is schema_table_count, e.g. "dbo_MyTableVar_1" for the first instance.
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
			_EmpID = new DBOMSqlSharp.SqlColumn<int?>(this, null, "EmpID", 4, 10, "", false, false, false, false);
			_NewVacationHours = new DBOMSqlSharp.SqlColumn<int?>(this, null, "NewVacationHours", 4, 10, "", false, true, false, false);
			_ModifiedDate = new DBOMSqlSharp.SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23, "", false, true, false, false);
		}
		/// <summary>
		/// The id argument is ignored, so the object is built exactly as by the parameterless
		/// constructor.
		/// </summary>
		public MyTableVar(int? id)
			: this()
		{

		}
	}
}

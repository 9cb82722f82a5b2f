/*
 * Maps an error log table to a typed object with nine read-only column objects, none of them
 * foreign keys. The constructor creates each column bound to this instance. The connection string
 * comes from the shared server class. The instance name comes from a static counter that is raised
 * before the name is built, so numbering starts at 1.
 */
using System;

using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.dbo
{
	public class ErrorLog : SqlTable
	{
#region Columns
		private SqlColumn<int?> _ErrorLogID;
		public SqlColumn<int?> ErrorLogID { get { return _ErrorLogID; } }
		private SqlColumn<DateTime?> _ErrorTime;
		public SqlColumn<DateTime?> ErrorTime { get { return _ErrorTime; } }
		private SqlColumn<string> _UserName;
		public SqlColumn<string> UserName { get { return _UserName; } }
		private SqlColumn<int?> _ErrorNumber;
		public SqlColumn<int?> ErrorNumber { get { return _ErrorNumber; } }
		private SqlColumn<int?> _ErrorSeverity;
		public SqlColumn<int?> ErrorSeverity { get { return _ErrorSeverity; } }
		private SqlColumn<int?> _ErrorState;
		public SqlColumn<int?> ErrorState { get { return _ErrorState; } }
		private SqlColumn<string> _ErrorProcedure;
		public SqlColumn<string> ErrorProcedure { get { return _ErrorProcedure; } }
		private SqlColumn<int?> _ErrorLine;
		public SqlColumn<int?> ErrorLine { get { return _ErrorLine; } }
		private SqlColumn<string> _ErrorMessage;
		public SqlColumn<string> ErrorMessage { get { return _ErrorMessage; } }
#endregion Columns
		private static int InstanceCount = 0;
#region Constructors
		public override string ConnectionString { get => MIRAVELServer.ConnectionString; }
		public ErrorLog()
			: base("ErrorLog", "ErrorLog", "1", "dbo")
		{
			InstanceCount++;
			// The instance name joins schema, table and the running count, so the third ErrorLog
			// created is named "dbo_ErrorLog_3".
			instanceName = schema_name+"_"+name+"_"+InstanceCount;
			// This is the only column here passing true as its first flag. It also passes true as
			// its third, like EmailAddressID in the email table.
			_ErrorLogID = new SqlColumn<int?>(this, default(int?), "ErrorLogID", 4, 10, "", true, false, true, false);
			_ErrorTime = new SqlColumn<DateTime?>(this, default(DateTime?), "ErrorTime", 8, 23, "", false, false, false, false);
			_UserName = new SqlColumn<string>(this, default(string), "UserName", 256, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_ErrorNumber = new SqlColumn<int?>(this, default(int?), "ErrorNumber", 4, 10, "", false, false, false, false);
			// ErrorSeverity, ErrorState, ErrorProcedure and ErrorLine pass true as the second
			// flag; the remaining columns pass false there.
			_ErrorSeverity = new SqlColumn<int?>(this, default(int?), "ErrorSeverity", 4, 10, "", false, true, false, false);
			_ErrorState = new SqlColumn<int?>(this, default(int?), "ErrorState", 4, 10, "", false, true, false, false);
			_ErrorProcedure = new SqlColumn<string>(this, default(string), "ErrorProcedure", 252, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_ErrorLine = new SqlColumn<int?>(this, default(int?), "ErrorLine", 4, 10, "", false, true, false, false);
			// The string columns carry a collation name; every int and date column leaves it
			// empty.
			_ErrorMessage = new SqlColumn<string>(this, default(string), "ErrorMessage", 8000, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		}
		public ErrorLog(int? id)
			: this()
		{
		}
#endregion Constructors
	}
}

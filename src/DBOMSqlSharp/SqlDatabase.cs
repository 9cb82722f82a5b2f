/*
 * Process-wide mutable defaults: which database system to target and the fallback connection
 * string.
 */
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
	public static class SqlDatabase
	{
		public static Dbms DbmsProvider = Dbms.SqlServer;

		public static string DefaultConnectionString = "Data Source=MIRAVEL;User ID=sa;Password=YOUR_PASSWORD;Initial Catalog=DatabaseObjectModel;";
	}
}

using System.Configuration;

namespace MIRAVEL.AdventureWorks2008R2
{
    /// <summary>
    /// The server of the AdventureWorks2008R2 tables.
    /// </summary>
    public static class MIRAVELServer
    {
        /// <summary>
        /// The connection-string setting of the running program's configuration.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["DBOMSqlSharp_AdventureWorks2008R2.Properties.Settings.AdventureWorks2008R2ConnectionString"];
                return setting == null ? null : setting.ConnectionString;
            }
        }
    }
}

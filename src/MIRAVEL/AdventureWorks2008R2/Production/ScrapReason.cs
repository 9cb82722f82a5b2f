/*
 * Describes a table to the SqlTable base by passing it "ScrapReason" and "Production", and exposes
 * a short? key column and a string column. Each instance is numbered from a class-wide counter.
 */
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
    /// <summary>
    /// ScrapReason table
    /// </summary>
    public class ScrapReason : SqlTable
    {
        /// <summary>
        /// Counts ScrapReason constructions only, with one value for the class, and is never reset.
        /// </summary>
        private static int InstanceCount = 0;

        private SqlColumn<short?> _ScrapReasonID;
        private SqlColumn<string> _Name;

        public SqlColumn<short?> ScrapReasonID
        {
            get
            {
                return _ScrapReasonID;
            }
        }

        public SqlColumn<string> Name
        {
            get
            {
                return _Name;
            }
        }

        /// <summary>
        /// Comes from MIRAVELServer, which reads the configuration each time and returns null when
        /// the setting is missing.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }

        public ScrapReason()
            : base("ScrapReason", "ScrapReason", "7", "Production")
        {
            InstanceCount++;
            // Uses the counter after its increment, so the second ScrapReason ends in "_2" and no
            // instance ends in "_0".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

            _ScrapReasonID = new SqlColumn<short?>(this, null, "ScrapReasonID", 2, 5, "", true, false, true, false);
            _Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
        }

        public ScrapReason(int? id) : this()
        {
        }

    }
}

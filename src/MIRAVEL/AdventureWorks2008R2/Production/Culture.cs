/*
 * Describes a table to the SqlTable base by passing it "Culture" and "Production", and exposes two
 * string columns that the constructor builds. A class-wide counter numbers each instance.
 */
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
    /// <summary>
    /// Culture table
    /// </summary>
    public class Culture : SqlTable
    {
        /// <summary>
        /// Shared by all Culture instances and never reset, so numbering continues across the whole
        /// run.
        /// </summary>
        private static int InstanceCount = 0;

        private SqlColumn<string> _CultureID;
        private SqlColumn<string> _Name;

        public SqlColumn<string> CultureID
        {
            get
            {
                return _CultureID;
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
        /// Looked up in the configuration on every access; null when the named connection string is
        /// not present.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }

        public Culture()
            : base("Culture", "Culture", "7", "Production")
        {
            InstanceCount++;
            // Set after the base constructor has run; the first Culture built gives a name ending
            // in "_1".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

            _CultureID = new SqlColumn<string>(this, null, "CultureID", 12, 0, "Latin1_General_100_CS_AS", true, false, false, false);
            _Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
        }

        public Culture(int? id) : this()
        {
        }

    }
}

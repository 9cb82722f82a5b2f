/*
 * Describes a table to the SqlTable base by passing it "SalesTerritory" and "Sales", and exposes
 * two typed columns that the constructor builds. Each instance is numbered from a class-wide
 * counter.
 */
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    /// <summary>
    /// SalesTerritory table
    /// </summary>
    public class SalesTerritory : SqlTable
    {
        /// <summary>
        /// Shared by every SalesTerritory and never reset; only the constructors raise it.
        /// </summary>
        private static int InstanceCount = 0;

        private SqlColumn<int?> _TerritoryID;
        private SqlColumn<string> _Name;

        public SqlColumn<int?> TerritoryID
        {
            get
            {
                return _TerritoryID;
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
        /// Read from the configuration on every access; null when that setting is missing.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }

        public SalesTerritory()
            : base("SalesTerritory", "SalesTerritory", "9", "Sales")
        {
            InstanceCount++;
            // The base constructor has already filled schema_name and name; the fourth instance
            // gets a name ending in "_4".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

            _TerritoryID = new SqlColumn<int?>(this, null, "TerritoryID", 4, 10, "", true, false, true, false);
            _Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
        }

        public SalesTerritory(int? id) : this()
        {
        }

    }
}

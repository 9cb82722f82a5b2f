/*
 * Describes a table to the SqlTable base by passing it "PurchaseOrderHeader" and "Purchasing", and
 * exposes an int? column and a DateTime? column. A class-wide counter numbers each instance.
 */
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Purchasing
{
    /// <summary>
    /// PurchaseOrderHeader table
    /// </summary>
    public class PurchaseOrderHeader : SqlTable
    {
        /// <summary>
        /// Static, so every PurchaseOrderHeader draws from the same count; nothing resets it.
        /// </summary>
        private static int InstanceCount = 0;

        private SqlColumn<int?> _PurchaseOrderID;
        private SqlColumn<DateTime?> _OrderDate;

        public SqlColumn<int?> PurchaseOrderID
        {
            get
            {
                return _PurchaseOrderID;
            }
        }

        public SqlColumn<DateTime?> OrderDate
        {
            get
            {
                return _OrderDate;
            }
        }

        /// <summary>
        /// Each read asks MIRAVELServer, which reads the configuration and yields null if that
        /// setting is absent.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }

        public PurchaseOrderHeader()
            : base("PurchaseOrderHeader", "PurchaseOrderHeader", "8", "Purchasing")
        {
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

            _PurchaseOrderID = new SqlColumn<int?>(this, null, "PurchaseOrderID", 4, 10, "", true, false, true, false);
            _OrderDate = new SqlColumn<DateTime?>(this, null, "OrderDate", 8, 23, "", false, false, false, false);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so this overload raises InstanceCount and
        /// builds both columns as well.
        /// </summary>
        public PurchaseOrderHeader(int? id) : this()
        {
        }

    }
}

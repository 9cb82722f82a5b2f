/*
 * Maps one database table to an object with three column objects. The constructor passes fixed
 * names and settings to the SqlTable base and numbers the instance from a static counter. It then
 * builds every column, and the read-only properties expose those columns. No connection string is
 * stored here; it is fetched from MIRAVELServer on every read.
 */
using System;
using DBOMSqlSharp;
namespace MIRAVEL.AdventureWorks2008R2.Production
{
    public class Illustration : DBOMSqlSharp.SqlTable
    {
        public SqlColumn<System.Nullable<int>> IllustrationID
        {
            get
            {
                return _IllustrationID;
            }
        }
        public SqlXmlColumn Diagram
        {
            get
            {
                return _Diagram;
            }
        }
        public SqlColumn<System.Nullable<System.DateTime>> ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
        }
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }
        /// <summary>
        /// The counter is raised before instanceName is built, so its starting value 0 never shows:
        /// the first Illustration gets suffix _1 and the second gets _2.
        /// </summary>
        public Illustration() : base("Illustration", "Illustration", "7", "Production")
        {
            // Shared counter; it only rises.
            InstanceCount++;
            // The name is not given to any other instance.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // The columns are built after instanceName is set, and each one gets this instance as
            // its first argument. IllustrationID is the only column here whose last flag is true.
            _IllustrationID = new SqlColumn<System.Nullable<int>>(this, new System.Nullable<int>(), "IllustrationID", 4, 10, "", false, false, true);
            _Diagram = new SqlXmlColumn(this, null, "Diagram", true);
            _ModifiedDate = new SqlColumn<System.Nullable<System.DateTime>>(this, new System.Nullable<DateTime>(), "ModifiedDate", 8, 23, "", false, false, false);
        }
        /// <summary>
        /// Chaining to this() runs the counter increment, the naming and the column setup, so
        /// instances made through either constructor draw on one numbering.
        /// </summary>
        public Illustration(System.Nullable<int> id) : this()
        {
        }
        private SqlColumn<System.Nullable<int>> _IllustrationID;
        private SqlXmlColumn _Diagram;
        private SqlColumn<System.Nullable<System.DateTime>> _ModifiedDate;
        private static int InstanceCount = 0;
    }
}

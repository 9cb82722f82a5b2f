/*
 * Describes the dbo table AWBuildVersion, with four columns, to the query builder. The base
 * constructor receives the table name twice, "1" and "dbo". Each instance raises a static counter,
 * names itself schema_name_name_N, and then builds its column objects bound to this instance. The
 * connection string comes from MIRAVELServer. The id constructor only runs the parameterless one.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo
{
    using System;
    using DBOMSqlSharp;

    public class AWBuildVersion : SqlTable
    {
        public override string ConnectionString  { get { return MIRAVELServer.ConnectionString; } }

        #region Column Definition

        private SqlColumn<Nullable<byte>> _SystemInformationID;
        public SqlColumn<Nullable<byte>> SystemInformationID { get { return _SystemInformationID; } }
        private SqlColumn<String> _Database_Version;
        public SqlColumn<String> Database_Version { get { return _Database_Version; } }
        private SqlColumn<Nullable<DateTime>> _VersionDate;
        public SqlColumn<Nullable<DateTime>> VersionDate { get { return _VersionDate; } }
        private SqlColumn<Nullable<DateTime>> _ModifiedDate;
        public SqlColumn<Nullable<DateTime>> ModifiedDate { get { return _ModifiedDate; } }

        #endregion
            
        #region Constructor

        public AWBuildVersion() : base ("AWBuildVersion", "AWBuildVersion", "1", "dbo")
        {
            InstanceCount ++;
            // For example, the first instance is "dbo_AWBuildVersion_1".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // SystemInformationID is the only column here that passes true as the first and third
            // booleans.
            _SystemInformationID = new SqlColumn<Nullable<byte>>(this, default(Nullable<byte>), "SystemInformationID", 1, 3, "", true, false, true, false);
            // Database_Version is the only column here with a collation; it passes 50 as its first
            // size number.
            _Database_Version = new SqlColumn<String>(this, null, "Database_Version", 50, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _VersionDate = new SqlColumn<Nullable<DateTime>>(this, default(Nullable<DateTime>), "VersionDate", 8, 23, "", false, false, false, false);
            _ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, default(Nullable<DateTime>), "ModifiedDate", 8, 23, "", false, false, false, false);
        }
        
        public AWBuildVersion(Nullable<Int32> id) : this()
        {
        }

        #endregion

        #region InstanceCount

        /// <summary>
        /// Shared by all AWBuildVersion instances and never reset, so each new instance gets a
        /// higher suffix.
        /// </summary>
        private static int InstanceCount = 0;

        #endregion
    }
}

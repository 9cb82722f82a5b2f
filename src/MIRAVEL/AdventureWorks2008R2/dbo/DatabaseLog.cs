/*
 * Describes the dbo.DatabaseLog table. The constructor passes the schema and table names to
 * SqlTable, names the instance from a per-class static counter and builds seven SqlColumn objects
 * plus one SqlXmlColumn for XmlEvent. The XML column takes only the owner, a null, its name and
 * one flag. Getters expose the columns, and the connection string comes from MIRAVELServer.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo
{
    using DBOMSqlSharp;
    using System;
    using System.Data.SqlClient;
    using System.Linq.Expressions;

    public class DatabaseLog : SqlTable
    {
        private static int InstanceCount = 0;
        private SqlColumn<int?> _DatabaseLogID;
        private SqlColumn<DateTime?> _PostTime;
        private SqlColumn<string> _DatabaseUser;
        private SqlColumn<string> _Event;
        private SqlColumn<string> _Schema;
        private SqlColumn<string> _Object;
        private SqlColumn<string> _TSQL;
        private SqlXmlColumn _XmlEvent;

        public SqlColumn<int?> DatabaseLogID
        {
            get { return _DatabaseLogID; }
        }

        public SqlColumn<DateTime?> PostTime
        {
            get { return _PostTime; }
        }

        public SqlColumn<string> DatabaseUser
        {
            get { return _DatabaseUser; }
        }

        public SqlColumn<string> Event
        {
            get { return _Event; }
        }

        public SqlColumn<string> Schema
        {
            get { return _Schema; }
        }

        public SqlColumn<string> Object
        {
            get { return _Object; }
        }

        public SqlColumn<string> TSQL
        {
            get { return _TSQL; }
        }

        public SqlXmlColumn XmlEvent
        {
            get { return _XmlEvent; }
        }

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        public DatabaseLog()
            : base("DatabaseLog", "DatabaseLog", "1", "dbo")
        {
            InstanceCount++;
            // For example, the first instance is named "dbo_DatabaseLog_1".
            instanceName = schema_name + "_" + name + "_" + InstanceCount;

            // DatabaseLogID is the only column here with its seventh argument set to true, and it
            // sets the ninth as well.
            _DatabaseLogID = new SqlColumn<int?>(this, null, "DatabaseLogID", 4, 10, "", true, false, true, false);
            _PostTime = new SqlColumn<DateTime?>(this, null, "PostTime", 8, 23, "", false, false, false, false);
            _DatabaseUser = new SqlColumn<string>(this, null, "DatabaseUser", 256, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _Event = new SqlColumn<string>(this, null, "Event", 256, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            // Schema and Object set the eighth argument, as EndDate and AddressLine2 do in their
            // classes.
            _Schema = new SqlColumn<string>(this, null, "Schema", 256, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Object = new SqlColumn<string>(this, null, "Object", 256, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            // TSQL passes -1 as its fourth argument, where the other string columns here pass 256.
            _TSQL = new SqlColumn<string>(this, null, "TSQL", -1, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _XmlEvent = new SqlXmlColumn(this, null, "XmlEvent", false);
        }

        /// <summary>
        /// Builds the same object as the parameterless constructor; the id is never read.
        /// </summary>
        public DatabaseLog(int? id)
            : this()
        {
        }

    }
}

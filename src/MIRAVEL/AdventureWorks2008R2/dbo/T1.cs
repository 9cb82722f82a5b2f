/*
 * Describes the dbo table T1, with three string columns and one DateTime column, to the query
 * builder. Each instance raises a static counter, names itself from schema, name and count, and
 * builds column objects bound to this instance. The connection string comes from MIRAVELServer,
 * and the id constructor chains to the parameterless one.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo
{
    using System;
    using DBOMSqlSharp;

    public class T1 : SqlTable
    {
        public override string ConnectionString  { get { return MIRAVELServer.ConnectionString; } }

        #region Column Definition

        private SqlColumn<String> _column_1;
        public SqlColumn<String> column_1 { get { return _column_1; } }
        private SqlColumn<String> _column_2;
        public SqlColumn<String> column_2 { get { return _column_2; } }
        private SqlColumn<Nullable<DateTime>> _column_3;
        public SqlColumn<Nullable<DateTime>> column_3 { get { return _column_3; } }
        private SqlColumn<String> _column_4;
        public SqlColumn<String> column_4 { get { return _column_4; } }

        #endregion
            
        #region Constructor

        public T1() : base ("T1", "T1", "1", "dbo")
        {
            InstanceCount ++;
            // With schema "dbo", the second instance is named "dbo_T1_2".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // column_1 is the only column here that passes true as the last boolean.
            _column_1 = new SqlColumn<String>(this, null, "column_1", 46, 0, "Latin1_General_100_CS_AS", false, true, false, true);
            _column_2 = new SqlColumn<String>(this, null, "column_2", 30, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            // column_3 passes 8 and 0 as its size numbers, unlike the 8 and 23 that the DateTime
            // columns in the other tables pass.
            _column_3 = new SqlColumn<Nullable<DateTime>>(this, default(Nullable<DateTime>), "column_3", 8, 0, "", false, false, false, false);
            _column_4 = new SqlColumn<String>(this, null, "column_4", 40, 0, "Latin1_General_100_CS_AS", false, true, false, false);
        }
        
        public T1(Nullable<Int32> id) : this()
        {
        }

        #endregion

        #region InstanceCount

        /// <summary>
        /// Counts T1 instances only and is never reset.
        /// </summary>
        private static int InstanceCount = 0;

        #endregion
    }
}

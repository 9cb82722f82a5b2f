/*
 * Describes a view in the HumanResources schema, with ten columns, to the query builder. The base
 * constructor receives the view name twice, "5" and the schema name. Each instance raises a static
 * counter, names itself from it, and creates its column objects bound to this instance. String
 * columns default to null and carry the collation "Latin1_General_100_CS_AS". The Int32 and
 * DateTime columns use default(Nullable<T>) and an empty collation. The connection string comes
 * from MIRAVELServer, and there is only a parameterless constructor.
 */
namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
    using System;
    using DBOMSqlSharp;

    public class vEmployeeDepartment : SqlView
    {
        public override string ConnectionString  { get { return MIRAVELServer.ConnectionString; } }

        #region Column Definition

        private SqlColumn<Nullable<Int32>> _BusinessEntityID;
        public SqlColumn<Nullable<Int32>> BusinessEntityID { get { return _BusinessEntityID; } }
        private SqlColumn<String> _Title;
        public SqlColumn<String> Title { get { return _Title; } }
        private SqlColumn<String> _FirstName;
        public SqlColumn<String> FirstName { get { return _FirstName; } }
        private SqlColumn<String> _MiddleName;
        public SqlColumn<String> MiddleName { get { return _MiddleName; } }
        private SqlColumn<String> _LastName;
        public SqlColumn<String> LastName { get { return _LastName; } }
        private SqlColumn<String> _Suffix;
        public SqlColumn<String> Suffix { get { return _Suffix; } }
        private SqlColumn<String> _JobTitle;
        public SqlColumn<String> JobTitle { get { return _JobTitle; } }
        private SqlColumn<String> _Department;
        public SqlColumn<String> Department { get { return _Department; } }
        private SqlColumn<String> _GroupName;
        public SqlColumn<String> GroupName { get { return _GroupName; } }
        private SqlColumn<Nullable<DateTime>> _StartDate;
        public SqlColumn<Nullable<DateTime>> StartDate { get { return _StartDate; } }

        #endregion
            
        #region Constructor

        /// <summary>
        /// The base is SqlView rather than SqlTable; the arguments follow the same pattern as the
        /// table classes.
        /// </summary>
        public vEmployeeDepartment() : base ("vEmployeeDepartment", "vEmployeeDepartment", "5", "HumanResources")
        {
            // The counter is raised first, so the first instance gets suffix 1.
            InstanceCount ++;
            // The instance name joins schema, object name and the running count, e.g. the third
            // instance is "HumanResources_vEmployeeDepartment_3", so several instances in one
            // query get distinct names.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            _BusinessEntityID = new SqlColumn<Nullable<Int32>>(this, default(Nullable<Int32>), "BusinessEntityID", 4, 10, "", false, false, false, false);
            // Title, MiddleName and Suffix pass true as the second boolean, and every other column
            // passes false there.
            _Title = new SqlColumn<String>(this, null, "Title", 16, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _FirstName = new SqlColumn<String>(this, null, "FirstName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _MiddleName = new SqlColumn<String>(this, null, "MiddleName", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _LastName = new SqlColumn<String>(this, null, "LastName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _Suffix = new SqlColumn<String>(this, null, "Suffix", 20, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _JobTitle = new SqlColumn<String>(this, null, "JobTitle", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _Department = new SqlColumn<String>(this, null, "Department", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _GroupName = new SqlColumn<String>(this, null, "GroupName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            // StartDate passes 3 and 10 as its size numbers, while the other DateTime columns in
            // these files pass 8.
            _StartDate = new SqlColumn<Nullable<DateTime>>(this, default(Nullable<DateTime>), "StartDate", 3, 10, "", false, false, false, false);
        }
        
        #endregion

        #region InstanceCount

        /// <summary>
        /// Counts instances of this view class only and is never reset.
        /// </summary>
        private static int InstanceCount = 0;

        #endregion
    }
}

/*
 * Describes a table in the HumanResources schema to the query builder. The base constructor
 * receives the table name twice, "5" and the schema name. Each new instance raises a static
 * counter, names itself from schema, name and count, and then creates five column objects bound to
 * this instance. Each column object gets its default value, column name, two size numbers, a
 * collation and boolean flags. BusinessEntityID is a foreign-key column typed on Employee, and the
 * connection string comes from MIRAVELServer.
 */
namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
    using System;
    using DBOMSqlSharp;

    public class EmployeePayHistory : SqlTable
    {
        public override string ConnectionString  { get { return MIRAVELServer.ConnectionString; } }

        #region Column Definition

        private SqlForeignKeyColumn<Employee> _BusinessEntityID;
        public SqlForeignKeyColumn<Employee> BusinessEntityID { get { return _BusinessEntityID; } }
        private SqlColumn<Nullable<DateTime>> _RateChangeDate;
        public SqlColumn<Nullable<DateTime>> RateChangeDate { get { return _RateChangeDate; } }
        private SqlColumn<Nullable<decimal>> _Rate;
        public SqlColumn<Nullable<decimal>> Rate { get { return _Rate; } }
        private SqlColumn<Nullable<byte>> _PayFrequency;
        public SqlColumn<Nullable<byte>> PayFrequency { get { return _PayFrequency; } }
        private SqlColumn<Nullable<DateTime>> _ModifiedDate;
        public SqlColumn<Nullable<DateTime>> ModifiedDate { get { return _ModifiedDate; } }

        #endregion
            
        #region Constructor

        /// <summary>
        /// The counter is raised before the name is built, so the first instance gets suffix 1.
        /// </summary>
        public EmployeePayHistory() : base ("EmployeePayHistory", "EmployeePayHistory", "5", "HumanResources")
        {
            InstanceCount ++;
            // For example, the first instance is "HumanResources_EmployeePayHistory_1".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // The foreign-key column takes a Nullable<Int32> default and one boolean, unlike the
            // four booleans that SqlColumn takes.
            _BusinessEntityID = new SqlForeignKeyColumn<Employee>(this, default(Nullable<Int32>), "BusinessEntityID", 4, 10, "", false);
            _RateChangeDate = new SqlColumn<Nullable<DateTime>>(this, default(Nullable<DateTime>), "RateChangeDate", 8, 23, "", false, false, false, false);
            _Rate = new SqlColumn<Nullable<decimal>>(this, default(Nullable<decimal>), "Rate", 8, 19, "", false, false, false, false);
            _PayFrequency = new SqlColumn<Nullable<byte>>(this, default(Nullable<byte>), "PayFrequency", 1, 3, "", false, false, false, false);
            _ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, default(Nullable<DateTime>), "ModifiedDate", 8, 23, "", false, false, false, false);
        }
        
        /// <summary>
        /// Runs the parameterless constructor, so each call still raises the counter.
        /// </summary>
        public EmployeePayHistory(Nullable<Int32> id) : this()
        {
        }

        #endregion

        #region InstanceCount

        /// <summary>
        /// Shared by all instances of this class and never reset, so suffixes keep growing for as
        /// long as the process runs.
        /// </summary>
        private static int InstanceCount = 0;

        #endregion
    }
}

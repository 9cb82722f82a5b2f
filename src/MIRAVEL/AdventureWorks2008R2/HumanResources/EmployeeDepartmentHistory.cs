/*
 * Describes the HumanResources.EmployeeDepartmentHistory table to the SqlTable base. The
 * constructor passes the table and schema names to the base, gives the instance a numbered name
 * and builds one column object per table column, each with this instance as its first argument.
 * Three of the columns are SqlForeignKeyColumn, typed by the class of the table they point at, and
 * the rest are plain SqlColumn. Callers reach the columns only through read-only properties.
 */
namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
    using DBOMSqlSharp;
    using System;
    using System.Data.SqlClient;
    using System.Linq.Expressions;

    public class EmployeeDepartmentHistory : SqlTable
    {
        /// <summary>
        /// Static, so one counter is shared by every instance of this class in the process and only
        /// ever grows; each of the other classes declares its own.
        /// </summary>
        private static int InstanceCount = 0;
        private SqlForeignKeyColumn<Employee> _BusinessEntityID;
        private SqlForeignKeyColumn<Department> _DepartmentID;
        private SqlForeignKeyColumn<Shift> _ShiftID;
        private SqlColumn<DateTime?> _StartDate;
        private SqlColumn<DateTime?> _EndDate;
        private SqlColumn<DateTime?> _ModifiedDate;

        public SqlForeignKeyColumn<Employee> BusinessEntityID
        {
            get { return _BusinessEntityID; }
        }

        public SqlForeignKeyColumn<Department> DepartmentID
        {
            get { return _DepartmentID; }
        }

        public SqlForeignKeyColumn<Shift> ShiftID
        {
            get { return _ShiftID; }
        }

        public SqlColumn<DateTime?> StartDate
        {
            get { return _StartDate; }
        }

        public SqlColumn<DateTime?> EndDate
        {
            get { return _EndDate; }
        }

        public SqlColumn<DateTime?> ModifiedDate
        {
            get { return _ModifiedDate; }
        }

        public override string ConnectionString
        {
            // Every instance reads the shared MIRAVELServer setting, so a change there applies to
            // all of these classes at once.
            get { return MIRAVELServer.ConnectionString; }
        }

        public EmployeeDepartmentHistory()
            : base("EmployeeDepartmentHistory", "EmployeeDepartmentHistory", "5", "HumanResources")
        {
            InstanceCount++;
            // The suffix is the static instance count, e.g.
            // "HumanResources_EmployeeDepartmentHistory_1" for the first.
            instanceName = schema_name + "_" + name + "_" + InstanceCount;

            _BusinessEntityID = new SqlForeignKeyColumn<Employee>(this, null, "BusinessEntityID", 4, 10, "", false);
            _DepartmentID = new SqlForeignKeyColumn<Department>(this, null, "DepartmentID", 2, 5, "", false);
            _ShiftID = new SqlForeignKeyColumn<Shift>(this, null, "ShiftID", 1, 3, "", false);
            _StartDate = new SqlColumn<DateTime?>(this, null, "StartDate", 3, 10, "", false, false, false, false);
            // Differs from StartDate only in its eighth argument, which is true here.
            _EndDate = new SqlColumn<DateTime?>(this, null, "EndDate", 3, 10, "", false, true, false, false);
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        public EmployeeDepartmentHistory(int? id)
            : this()
        {
        }

    }
}

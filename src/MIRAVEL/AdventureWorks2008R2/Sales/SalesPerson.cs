/*
 * Maps one database table as a SqlTable. Each column is a typed SqlColumn, or a
 * SqlForeignKeyColumn typed by the referenced table's class (Employee and SalesTerritory), and the
 * constructor creates all of them with this table passed as their owner. The public properties
 * only return those column objects for callers to build queries with. Each construction also takes
 * a fresh per-class number for the instance name, and the connection string is taken from
 * MIRAVELServer.
 */
using System;
using MIRAVEL.AdventureWorks2008R2.HumanResources;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    public class SalesPerson : DBOMSqlSharp.SqlTable
    {
            /// <summary>
            /// These backing fields are assigned only in the constructor and never reassigned,
            /// since the properties expose getters only.
            /// </summary>
            private DBOMSqlSharp.SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.HumanResources.Employee> _BusinessEntityID;
            private DBOMSqlSharp.SqlForeignKeyColumn<Sales.SalesTerritory> _TerritoryID;
            private DBOMSqlSharp.SqlColumn<Nullable<Decimal>> _SalesQuota;
            private DBOMSqlSharp.SqlColumn<Nullable<Decimal>> _Bonus;
            private DBOMSqlSharp.SqlColumn<Nullable<Decimal>> _CommissionPct;
            private DBOMSqlSharp.SqlColumn<Nullable<Decimal>> _SalesYTD;
            private DBOMSqlSharp.SqlColumn<Nullable<Decimal>> _SalesLastYear;
            private DBOMSqlSharp.SqlColumn<Nullable<Guid>> _rowguid;
            private DBOMSqlSharp.SqlColumn<Nullable<DateTime>> _ModifiedDate;
            public DBOMSqlSharp.SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.HumanResources.Employee> BusinessEntityID { get { return this._BusinessEntityID; } }
            public DBOMSqlSharp.SqlForeignKeyColumn<Sales.SalesTerritory> TerritoryID { get { return this._TerritoryID; } }
            public DBOMSqlSharp.SqlColumn<Nullable<Decimal>> SalesQuota { get { return this._SalesQuota; } }
            public DBOMSqlSharp.SqlColumn<Nullable<Decimal>> Bonus { get { return this._Bonus; } }
            public DBOMSqlSharp.SqlColumn<Nullable<Decimal>> CommissionPct { get { return this._CommissionPct; } }
            public DBOMSqlSharp.SqlColumn<Nullable<Decimal>> SalesYTD { get { return this._SalesYTD; } }
            public DBOMSqlSharp.SqlColumn<Nullable<Decimal>> SalesLastYear { get { return this._SalesLastYear; } }
            public DBOMSqlSharp.SqlColumn<Nullable<Guid>> rowguid { get { return this._rowguid; } }
            public DBOMSqlSharp.SqlColumn<Nullable<DateTime>> ModifiedDate { get { return this._ModifiedDate; } }
        #region interface ISettings
        /// <summary>
        /// There is no per-table connection setting here; the value is read from MIRAVELServer on
        /// each access.
        /// </summary>
        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
        #endregion
            public SalesPerson() : base("SalesPerson", "SalesPerson", "9", "Sales")
            {
                InstanceCount++;
                // The counter is bumped first, so the n-th SalesPerson built gets suffix _n,
                // starting at _1; schema_name and name are inherited members.
                instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
                this._BusinessEntityID = new DBOMSqlSharp.SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.HumanResources.Employee>(this, null, "BusinessEntityID", 4, 10, "", false);
                // Every column gets this table as its owner; TerritoryID differs from
                // BusinessEntityID only in its final flag.
                this._TerritoryID = new DBOMSqlSharp.SqlForeignKeyColumn<Sales.SalesTerritory>(this, null, "TerritoryID", 4, 10, "", true);
                this._SalesQuota = new DBOMSqlSharp.SqlColumn<Nullable<Decimal>>(this, null, "SalesQuota", 8, 19, "", false, true, false, false);
                this._Bonus = new DBOMSqlSharp.SqlColumn<Nullable<Decimal>>(this, null, "Bonus", 8, 19, "", false, false, false, false);
                this._CommissionPct = new DBOMSqlSharp.SqlColumn<Nullable<Decimal>>(this, null, "CommissionPct", 4, 10, "", false, false, false, false);
                this._SalesYTD = new DBOMSqlSharp.SqlColumn<Nullable<Decimal>>(this, null, "SalesYTD", 8, 19, "", false, false, false, false);
                this._SalesLastYear = new DBOMSqlSharp.SqlColumn<Nullable<Decimal>>(this, null, "SalesLastYear", 8, 19, "", false, false, false, false);
                this._rowguid = new DBOMSqlSharp.SqlColumn<Nullable<Guid>>(this, null, "rowguid", 16, 0, "", false, false, false, false);
                this._ModifiedDate = new DBOMSqlSharp.SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
            }
            /// <summary>
            /// The id argument is ignored; this overload only runs the parameterless constructor,
            /// so it also uses up an instance number.
            /// </summary>
            public SalesPerson(Nullable<int> id) : this() { }
        #region Instance counter
            /// <summary>
            /// The counter is static and private to SalesPerson, so all its instances share one
            /// count, separate from the counters of other table classes.
            /// </summary>
            private static int InstanceCount = 0;
        #endregion
    }
}

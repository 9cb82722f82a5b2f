/*
 * Maps the special-offer and product link table as a SqlTable, with two foreign-key columns typed
 * by SpecialOffer and Product plus rowguid and ModifiedDate columns. The constructor builds all
 * four columns with this table as owner, and read-only properties expose them, while a static
 * counter numbers each instance's name.
 */
using System;
using MIRAVEL.AdventureWorks2008R2.Production;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    public class SpecialOfferProduct : DBOMSqlSharp.SqlTable
    {
            private DBOMSqlSharp.SqlForeignKeyColumn<Sales.SpecialOffer> _SpecialOfferID;
            private DBOMSqlSharp.SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> _ProductID;
            private DBOMSqlSharp.SqlColumn<Nullable<Guid>> _rowguid;
            private DBOMSqlSharp.SqlColumn<Nullable<DateTime>> _ModifiedDate;
            public DBOMSqlSharp.SqlForeignKeyColumn<Sales.SpecialOffer> SpecialOfferID { get { return this._SpecialOfferID; } }
            public DBOMSqlSharp.SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product> ProductID { get { return this._ProductID; } }
            public DBOMSqlSharp.SqlColumn<Nullable<Guid>> rowguid { get { return this._rowguid; } }
            public DBOMSqlSharp.SqlColumn<Nullable<DateTime>> ModifiedDate { get { return this._ModifiedDate; } }
        #region interface ISettings
        /// <summary>
        /// The connection string comes from MIRAVELServer, as in SalesPerson.
        /// </summary>
        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
        #endregion
            public SpecialOfferProduct() : base("SpecialOfferProduct", "SpecialOfferProduct", "9", "Sales")
            {
                // The counter increments before the name is built, so the first instance is named
                // "Sales_SpecialOfferProduct_1". Names do not repeat.
                InstanceCount++;
                instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
                // SpecialOffer resolves within the Sales namespace to the same Sales.SpecialOffer
                // type used in the field declaration.
                this._SpecialOfferID = new DBOMSqlSharp.SqlForeignKeyColumn<SpecialOffer>(this, null, "SpecialOfferID", 4, 10, "", false);
                this._ProductID = new DBOMSqlSharp.SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Production.Product>(this, null, "ProductID", 4, 10, "", false);
                this._rowguid = new DBOMSqlSharp.SqlColumn<Nullable<Guid>>(this, null, "rowguid", 16, 0, "", false, false, false, false);
                this._ModifiedDate = new DBOMSqlSharp.SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
            }
            /// <summary>
            /// Ignores id and defers to the parameterless constructor, so each call still takes the
            /// next instance number.
            /// </summary>
            public SpecialOfferProduct(Nullable<int> id) : this() { }
        #region Instance counter
            /// <summary>
            /// Counts only SpecialOfferProduct constructions; SalesPerson keeps its own separate
            /// counter.
            /// </summary>
            private static int InstanceCount = 0;
        #endregion
    }
}

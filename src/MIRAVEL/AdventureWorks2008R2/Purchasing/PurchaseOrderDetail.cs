/*
 * Maps a table in the Purchasing schema with eleven columns: two foreign-key columns typed by the
 * header and product tables, an identity column, two computed columns and plain value columns.
 * Each instance takes the next number from a class-wide counter for its instance name. It then
 * builds its own column objects with null values and this instance as parent. The Production
 * import supplies the Product type used by ProductID.
 */
using System;
using System.Data.SqlTypes;
using DBOMSqlSharp;
using MIRAVEL.AdventureWorks2008R2.Production;

namespace MIRAVEL.AdventureWorks2008R2.Purchasing 
{
    /// <summary>
    /// The class of the SQL Purchasing.PurchaseOrderDetail (cluster table).
    /// </summary>
    public class PurchaseOrderDetail : SqlTable
    {
        /// <summary>
        /// Foreign-key columns are typed by the referenced table class, and their values are always
        /// int?.
        /// </summary>
        private DBOMSqlSharp.SqlForeignKeyColumn<PurchaseOrderHeader> _PurchaseOrderID;
        /// <summary>
        /// A plain int? column rather than a foreign key, and the constructor marks it as the
        /// identity column.
        /// </summary>
        private DBOMSqlSharp.SqlColumn<Nullable<int>> _PurchaseOrderDetailID;
        private DBOMSqlSharp.SqlColumn<Nullable<DateTime>> _DueDate;
        private DBOMSqlSharp.SqlColumn<Nullable<short>> _OrderQty;
        private DBOMSqlSharp.SqlForeignKeyColumn<Product> _ProductID;
        private DBOMSqlSharp.SqlColumn<Nullable<decimal>> _UnitPrice;
        private DBOMSqlSharp.SqlColumn<Nullable<decimal>> _LineTotal;
        private DBOMSqlSharp.SqlColumn<Nullable<decimal>> _ReceivedQty;
        private DBOMSqlSharp.SqlColumn<Nullable<decimal>> _RejectedQty;
        private DBOMSqlSharp.SqlColumn<Nullable<decimal>> _StockedQty;
        private DBOMSqlSharp.SqlColumn<Nullable<DateTime>> _ModifiedDate;

        #region Column Properties

        public DBOMSqlSharp.SqlForeignKeyColumn<PurchaseOrderHeader> PurchaseOrderID
        {
            get
            {
                return _PurchaseOrderID;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<int>> PurchaseOrderDetailID
        {
            get
            {
                return _PurchaseOrderDetailID;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<DateTime>> DueDate
        {
            get
            {
                return _DueDate;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<short>> OrderQty
        {
            get
            {
                return _OrderQty;
            }
        }

        public DBOMSqlSharp.SqlForeignKeyColumn<Product> ProductID
        {
            get
            {
                return _ProductID;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<decimal>> UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<decimal>> LineTotal
        {
            get
            {
                return _LineTotal;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<decimal>> ReceivedQty
        {
            get
            {
                return _ReceivedQty;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<decimal>> RejectedQty
        {
            get
            {
                return _RejectedQty;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<decimal>> StockedQty
        {
            get
            {
                return _StockedQty;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<DateTime>> ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
        }
        #endregion

        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }

        public PurchaseOrderDetail()
            :
            base("PurchaseOrderDetail", "PurchaseOrderDetail", "8", "Purchasing")
        {
            // Incremented before use, so the first instance is Purchasing_PurchaseOrderDetail_1.
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            
            // SqlForeignKeyColumn sets primary key, identity and computed to false, so only
            // nullability is passed for the two foreign keys.
            _PurchaseOrderID = new DBOMSqlSharp.SqlForeignKeyColumn<PurchaseOrderHeader>(this, null, "PurchaseOrderID", 4, 10, "", false);
            // The ninth argument is the identity flag, and this is the only column here with it
            // set.
            _PurchaseOrderDetailID = new DBOMSqlSharp.SqlColumn<Nullable<int>>(this, null, "PurchaseOrderDetailID", 4, 10, "", false, false, true, false);
            _DueDate = new DBOMSqlSharp.SqlColumn<Nullable<DateTime>>(this, null, "DueDate", 8, 23, "", false, false, false, false);
            _OrderQty = new DBOMSqlSharp.SqlColumn<Nullable<short>>(this, null, "OrderQty", 2, 5, "", false, false, false, false);
            _ProductID = new DBOMSqlSharp.SqlForeignKeyColumn<Product>(this, null, "ProductID", 4, 10, "", false);
            // UnitPrice and LineTotal share maxLength 8 and precision 19. The three quantity
            // columns use maxLength 5 with precision 8, except StockedQty with 9.
            _UnitPrice = new DBOMSqlSharp.SqlColumn<Nullable<decimal>>(this, null, "UnitPrice", 8, 19, "", false, false, false, false);
            // The last argument marks LineTotal as computed. StockedQty is the other computed
            // column.
            _LineTotal = new DBOMSqlSharp.SqlColumn<Nullable<decimal>>(this, null, "LineTotal", 8, 19, "", false, false, false, true);
            _ReceivedQty = new DBOMSqlSharp.SqlColumn<Nullable<decimal>>(this, null, "ReceivedQty", 5, 8, "", false, false, false, false);
            _RejectedQty = new DBOMSqlSharp.SqlColumn<Nullable<decimal>>(this, null, "RejectedQty", 5, 8, "", false, false, false, false);
            _StockedQty = new DBOMSqlSharp.SqlColumn<Nullable<decimal>>(this, null, "StockedQty", 5, 9, "", false, false, false, true);
            _ModifiedDate = new DBOMSqlSharp.SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        /// <summary>
        /// Delegates to the parameterless constructor, which numbers the instance and builds the
        /// columns.
        /// </summary>
        public PurchaseOrderDetail(Nullable<int> id)
            :
            this()
        {
        }

        /// <summary>
        /// Static per class, so these instance numbers are independent of those of the other mapped
        /// tables.
        /// </summary>
        private static int InstanceCount = 0;
    }
}

/*
 * Maps a sales line table to an object with eleven columns, three of them foreign keys. The
 * constructor passes fixed names to the SqlTable base, raises a per-class static counter and
 * builds instanceName from it. It then creates every column object, and the getter-only properties
 * return them. The connection string is read from MIRAVELServer on each access rather than stored.
 */
using System;
using DBOMSqlSharp;
namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    public class SalesOrderDetail : DBOMSqlSharp.SqlTable
    {
        /// <summary>
        /// This foreign key is typed on SalesOrderHeader, so the column is tied to that class.
        /// </summary>
        public SqlForeignKeyColumn<SalesOrderHeader> SalesOrderID
        {
            get
            {
                return _SalesOrderID;
            }
        }
        public SqlColumn<System.Nullable<int>> SalesOrderDetailID
        {
            get
            {
                return _SalesOrderDetailID;
            }
        }
        public SqlColumn<string> CarrierTrackingNumber
        {
            get
            {
                return _CarrierTrackingNumber;
            }
        }
        public SqlColumn<System.Nullable<short>> OrderQty
        {
            get
            {
                return _OrderQty;
            }
        }
        /// <summary>
        /// ProductID and SpecialOfferID are both typed on SpecialOfferProduct, so the pair points
        /// at one referenced class rather than at two separate ones.
        /// </summary>
        public SqlForeignKeyColumn<SpecialOfferProduct> ProductID
        {
            get
            {
                return _ProductID;
            }
        }
        public SqlForeignKeyColumn<SpecialOfferProduct> SpecialOfferID
        {
            get
            {
                return _SpecialOfferID;
            }
        }
        public SqlColumn<System.Nullable<decimal>> UnitPrice
        {
            get
            {
                return _UnitPrice;
            }
        }
        public SqlColumn<System.Nullable<decimal>> UnitPriceDiscount
        {
            get
            {
                return _UnitPriceDiscount;
            }
        }
        public SqlColumn<System.Nullable<decimal>> LineTotal
        {
            get
            {
                return _LineTotal;
            }
        }
        public SqlColumn<System.Nullable<System.Guid>> rowguid
        {
            get
            {
                return _rowguid;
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
        public SalesOrderDetail() : base("SalesOrderDetail", "SalesOrderDetail", "9", "Sales")
        {
            // Per-class shared counter; it only rises.
            InstanceCount++;
            // Instance names are not reused, because the counter is never lowered.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            _SalesOrderID = new SqlForeignKeyColumn<SalesOrderHeader>(this, new System.Nullable<int>(), "SalesOrderID", 4, 10, "", false);
            // SalesOrderDetailID is the only column in this class with true as its last flag. The
            // first ID column of Illustration, ProductDescription and SpecialOffer has the same
            // setting.
            _SalesOrderDetailID = new SqlColumn<System.Nullable<int>>(this, new System.Nullable<int>(), "SalesOrderDetailID", 4, 10, "", false, false, true);
            // CarrierTrackingNumber is the only column here with true as its second-to-last flag.
            // Like other string columns, it takes the case- and accent-sensitive
            // Latin1_General_100_CS_AS collation and starts as null.
            _CarrierTrackingNumber = new SqlColumn<string>(this, null, "CarrierTrackingNumber", 50, 0, "Latin1_General_100_CS_AS", false, true, false);
            // Nullable<Int16> is the same type as the declared short?, because Int16 and short
            // name one type.
            _OrderQty = new SqlColumn<System.Nullable<short>>(this, new System.Nullable<Int16>(), "OrderQty", 2, 5, "", false, false, false);
            _ProductID = new SqlForeignKeyColumn<SpecialOfferProduct>(this, new System.Nullable<int>(), "ProductID", 4, 10, "", false);
            _SpecialOfferID = new SqlForeignKeyColumn<SpecialOfferProduct>(this, new System.Nullable<int>(), "SpecialOfferID", 4, 10, "", false);
            // UnitPrice and UnitPriceDiscount are built with identical settings. Only the name
            // tells them apart.
            _UnitPrice = new SqlColumn<System.Nullable<decimal>>(this, new System.Nullable<decimal>(), "UnitPrice", 8, 19, "", false, false, false);
            _UnitPriceDiscount = new SqlColumn<System.Nullable<decimal>>(this, new System.Nullable<decimal>(), "UnitPriceDiscount", 8, 19, "", false, false, false);
            // LineTotal is the only column in this class built with ten arguments. No other column
            // here passes its trailing true.
            _LineTotal = new SqlColumn<System.Nullable<decimal>>(this, new System.Nullable<decimal>(), "LineTotal", 17, 38, "", false, false, false, true);
            _rowguid = new SqlColumn<System.Nullable<System.Guid>>(this, new System.Nullable<Guid>(), "rowguid", 16, 0, "", false, false, false);
            _ModifiedDate = new SqlColumn<System.Nullable<System.DateTime>>(this, new System.Nullable<DateTime>(), "ModifiedDate", 8, 23, "", false, false, false);
        }
        /// <summary>
        /// Chaining to this() runs the counter increment, the naming and all eleven column
        /// constructions.
        /// </summary>
        public SalesOrderDetail(System.Nullable<int> id) : this()
        {
        }
        private SqlForeignKeyColumn<SalesOrderHeader> _SalesOrderID;
        private SqlColumn<System.Nullable<int>> _SalesOrderDetailID;
        private SqlColumn<string> _CarrierTrackingNumber;
        private SqlColumn<System.Nullable<short>> _OrderQty;
        private SqlForeignKeyColumn<SpecialOfferProduct> _ProductID;
        private SqlForeignKeyColumn<SpecialOfferProduct> _SpecialOfferID;
        private SqlColumn<System.Nullable<decimal>> _UnitPrice;
        private SqlColumn<System.Nullable<decimal>> _UnitPriceDiscount;
        private SqlColumn<System.Nullable<decimal>> _LineTotal;
        private SqlColumn<System.Nullable<System.Guid>> _rowguid;
        private SqlColumn<System.Nullable<System.DateTime>> _ModifiedDate;
        /// <summary>
        /// This counter is private to SalesOrderDetail. Other classes keep their own counts, so
        /// suffix numbers repeat across classes.
        /// </summary>
        private static int InstanceCount = 0;
    }
}

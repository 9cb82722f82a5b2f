/*
 * Maps a table of special offers to an object with eleven columns: an ID, three texts, a discount,
 * a date range, a quantity range, a GUID and a modification date. The constructor passes fixed
 * names to the SqlTable base, numbers the instance from a static counter, and then creates each
 * column object. Getter-only properties hand those objects out, and the connection string comes
 * from MIRAVELServer on each read.
 */
using System;
using DBOMSqlSharp;
namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    public class SpecialOffer : DBOMSqlSharp.SqlTable
    {
        public SqlColumn<System.Nullable<int>> SpecialOfferID
        {
            get
            {
                return _SpecialOfferID;
            }
        }
        public SqlColumn<string> Description
        {
            get
            {
                return _Description;
            }
        }
        /// <summary>
        /// DiscountPct is a nullable decimal column and starts with no value. This class converts
        /// or checks nothing about it.
        /// </summary>
        public SqlColumn<System.Nullable<decimal>> DiscountPct
        {
            get
            {
                return _DiscountPct;
            }
        }
        public SqlColumn<string> Type
        {
            get
            {
                return _Type;
            }
        }
        public SqlColumn<string> Category
        {
            get
            {
                return _Category;
            }
        }
        /// <summary>
        /// StartDate and EndDate are independent columns built with identical settings. This class
        /// relates neither date to the other.
        /// </summary>
        public SqlColumn<System.Nullable<System.DateTime>> StartDate
        {
            get
            {
                return _StartDate;
            }
        }
        public SqlColumn<System.Nullable<System.DateTime>> EndDate
        {
            get
            {
                return _EndDate;
            }
        }
        public SqlColumn<System.Nullable<int>> MinQty
        {
            get
            {
                return _MinQty;
            }
        }
        public SqlColumn<System.Nullable<int>> MaxQty
        {
            get
            {
                return _MaxQty;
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
        /// <summary>
        /// Incrementing before building the name means the counter and the name suffix always
        /// agree. After three instances, the counter is 3 and the latest name ends in _3.
        /// </summary>
        public SpecialOffer() : base("SpecialOffer", "SpecialOffer", "9", "Sales")
        {
            // Shared counter for this class. It rises here and never falls.
            InstanceCount++;
            // The name joins schema, table name and counter, so no two instances share it.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // SpecialOfferID is the only column in this class whose last flag is true.
            _SpecialOfferID = new SqlColumn<System.Nullable<int>>(this, new System.Nullable<int>(), "SpecialOfferID", 4, 10, "", false, false, true);
            // Description, Type and Category are the string columns. They differ only in name and
            // size, and all three use the Latin1_General_100_CS_AS collation.
            _Description = new SqlColumn<string>(this, null, "Description", 510, 0, "Latin1_General_100_CS_AS", false, false, false);
            _DiscountPct = new SqlColumn<System.Nullable<decimal>>(this, new System.Nullable<decimal>(), "DiscountPct", 4, 10, "", false, false, false);
            _Type = new SqlColumn<string>(this, null, "Type", 100, 0, "Latin1_General_100_CS_AS", false, false, false);
            _Category = new SqlColumn<string>(this, null, "Category", 100, 0, "Latin1_General_100_CS_AS", false, false, false);
            _StartDate = new SqlColumn<System.Nullable<System.DateTime>>(this, new System.Nullable<DateTime>(), "StartDate", 8, 23, "", false, false, false);
            _EndDate = new SqlColumn<System.Nullable<System.DateTime>>(this, new System.Nullable<DateTime>(), "EndDate", 8, 23, "", false, false, false);
            // MinQty and MaxQty differ only in their second-to-last flag, which is false for
            // MinQty and true for MaxQty.
            _MinQty = new SqlColumn<System.Nullable<int>>(this, new System.Nullable<int>(), "MinQty", 4, 10, "", false, false, false);
            _MaxQty = new SqlColumn<System.Nullable<int>>(this, new System.Nullable<int>(), "MaxQty", 4, 10, "", false, true, false);
            // rowguid starts as an empty Nullable<Guid>. No GUID is generated in this class.
            _rowguid = new SqlColumn<System.Nullable<System.Guid>>(this, new System.Nullable<Guid>(), "rowguid", 16, 0, "", false, false, false);
            _ModifiedDate = new SqlColumn<System.Nullable<System.DateTime>>(this, new System.Nullable<DateTime>(), "ModifiedDate", 8, 23, "", false, false, false);
        }
        /// <summary>
        /// Chaining to this() gives an instance that is numbered, named and given columns exactly
        /// as the parameterless constructor does.
        /// </summary>
        public SpecialOffer(System.Nullable<int> id) : this()
        {
        }
        private SqlColumn<System.Nullable<int>> _SpecialOfferID;
        private SqlColumn<string> _Description;
        private SqlColumn<System.Nullable<decimal>> _DiscountPct;
        private SqlColumn<string> _Type;
        private SqlColumn<string> _Category;
        private SqlColumn<System.Nullable<System.DateTime>> _StartDate;
        private SqlColumn<System.Nullable<System.DateTime>> _EndDate;
        private SqlColumn<System.Nullable<int>> _MinQty;
        private SqlColumn<System.Nullable<int>> _MaxQty;
        private SqlColumn<System.Nullable<System.Guid>> _rowguid;
        private SqlColumn<System.Nullable<System.DateTime>> _ModifiedDate;
        /// <summary>
        /// This static counter is separate from the one in SalesOrderDetail, even though both
        /// classes share the namespace.
        /// </summary>
        private static int InstanceCount = 0;
    }
}

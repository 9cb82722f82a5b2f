/*
 * Maps a linking table to an object. It has two foreign-key columns, typed on the Product and
 * ProductPhoto classes, and two plain columns. The constructor passes fixed names to the SqlTable
 * base, numbers the instance from a static counter, and then creates the columns that the
 * getter-only properties return.
 */
using System;
using DBOMSqlSharp;
namespace MIRAVEL.AdventureWorks2008R2.Production
{
    public class ProductProductPhoto : DBOMSqlSharp.SqlTable
    {
        /// <summary>
        /// The generic argument ties this key column to the Product class. Foreign-key columns are
        /// built with seven arguments, while plain columns take nine.
        /// </summary>
        public SqlForeignKeyColumn<Product> ProductID
        {
            get
            {
                return _ProductID;
            }
        }
        public SqlForeignKeyColumn<ProductPhoto> ProductPhotoID
        {
            get
            {
                return _ProductPhotoID;
            }
        }
        public SqlColumn<System.Nullable<bool>> Primary
        {
            get
            {
                return _Primary;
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
        public ProductProductPhoto() : base("ProductProductPhoto", "ProductProductPhoto", "7", "Production")
        {
            // Shared counter; it only rises.
            InstanceCount++;
            // The name joins schema, table name and counter, so no two instances share it.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // Both key columns start from an empty Nullable<int>, so a fresh instance holds no key
            // value in either column.
            _ProductID = new SqlForeignKeyColumn<Product>(this, new System.Nullable<int>(), "ProductID", 4, 10, "", false);
            _ProductPhotoID = new SqlForeignKeyColumn<ProductPhoto>(this, new System.Nullable<int>(), "ProductPhotoID", 4, 10, "", false);
            // Primary is a Nullable<bool> column, so it can hold true, false or no value. It
            // starts with no value.
            _Primary = new SqlColumn<System.Nullable<bool>>(this, new System.Nullable<bool>(), "Primary", 1, 1, "", false, false, false);
            _ModifiedDate = new SqlColumn<System.Nullable<System.DateTime>>(this, new System.Nullable<DateTime>(), "ModifiedDate", 8, 23, "", false, false, false);
        }
        /// <summary>
        /// Chaining to this() gives this constructor the same counter increment, naming and column
        /// setup as the parameterless one.
        /// </summary>
        public ProductProductPhoto(System.Nullable<int> id) : this()
        {
        }
        private SqlForeignKeyColumn<Product> _ProductID;
        private SqlForeignKeyColumn<ProductPhoto> _ProductPhotoID;
        private SqlColumn<System.Nullable<bool>> _Primary;
        private SqlColumn<System.Nullable<System.DateTime>> _ModifiedDate;
        private static int InstanceCount = 0;
    }
}

/*
 * Maps one database table with four columns to an object. The constructor passes fixed names and
 * settings to the SqlTable base, numbers the instance from a per-class static counter, and creates
 * one column object per field. Getter-only properties expose those columns.
 */
using System;
using DBOMSqlSharp;
namespace MIRAVEL.AdventureWorks2008R2.Production
{
    public class ProductDescription : DBOMSqlSharp.SqlTable
    {
        public SqlColumn<System.Nullable<int>> ProductDescriptionID
        {
            get
            {
                return _ProductDescriptionID;
            }
        }
        public SqlColumn<string> Description
        {
            get
            {
                return _Description;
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
        /// <summary>
        /// This is read from MIRAVELServer on every get. A change there reaches this class and
        /// every other class in this document, because all of them return the same member.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }
        public ProductDescription() : base("ProductDescription", "ProductDescription", "7", "Production")
        {
            // Shared counter; it only rises, so it counts every instance made.
            InstanceCount++;
            // The name joins schema, table name and counter, so no two instances share it.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // ProductDescriptionID is the only column in this class whose last flag is true. The
            // other three pass false there.
            _ProductDescriptionID = new SqlColumn<System.Nullable<int>>(this, new System.Nullable<int>(), "ProductDescriptionID", 4, 10, "", false, false, true);
            // Only string columns pass the SQL Server collation Latin1_General_100_CS_AS, which
            // compares text case- and accent-sensitively. The non-string columns pass an empty
            // string in that position.
            _Description = new SqlColumn<string>(this, null, "Description", 800, 0, "Latin1_General_100_CS_AS", false, false, false);
            _rowguid = new SqlColumn<System.Nullable<System.Guid>>(this, new System.Nullable<Guid>(), "rowguid", 16, 0, "", false, false, false);
            _ModifiedDate = new SqlColumn<System.Nullable<System.DateTime>>(this, new System.Nullable<DateTime>(), "ModifiedDate", 8, 23, "", false, false, false);
        }
        /// <summary>
        /// Chaining to this() means this constructor also raises the counter, sets instanceName and
        /// builds all four columns.
        /// </summary>
        public ProductDescription(System.Nullable<int> id) : this()
        {
        }
        private SqlColumn<System.Nullable<int>> _ProductDescriptionID;
        private SqlColumn<string> _Description;
        private SqlColumn<System.Nullable<System.Guid>> _rowguid;
        private SqlColumn<System.Nullable<System.DateTime>> _ModifiedDate;
        /// <summary>
        /// Each class declares its own private static counter, so ProductDescription and
        /// Illustration number their instances separately, and each can have an instance ending in
        /// _1.
        /// </summary>
        private static int InstanceCount = 0;
    }
}

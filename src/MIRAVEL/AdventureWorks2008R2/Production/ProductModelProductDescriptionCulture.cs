/*
 * Maps a table in the Production schema made of three foreign-key columns, each typed by the table
 * it references, plus a modification date. Each instance numbers itself from a class-wide counter.
 * It then creates its own column objects with null values and this instance as parent.
 */
using System;
using System.Data.SqlTypes;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production 
{
    /// <summary>
    /// The class of the SQL Production.ProductModelProductDescriptionCulture (cluster table).
    /// </summary>
    public class ProductModelProductDescriptionCulture : SqlTable
    {
        /// <summary>
        /// Each type argument names the referenced table class, which must be a SqlTable with a
        /// parameterless constructor.
        /// </summary>
        private DBOMSqlSharp.SqlForeignKeyColumn<ProductModel> _ProductModelID;
        private DBOMSqlSharp.SqlForeignKeyColumn<ProductDescription> _ProductDescriptionID;
        private DBOMSqlSharp.SqlForeignKeyColumn<Culture> _CultureID;
        private DBOMSqlSharp.SqlColumn<Nullable<DateTime>> _ModifiedDate;

        #region Column Properties

        public DBOMSqlSharp.SqlForeignKeyColumn<ProductModel> ProductModelID
        {
            get
            {
                return _ProductModelID;
            }
        }

        public DBOMSqlSharp.SqlForeignKeyColumn<ProductDescription> ProductDescriptionID
        {
            get
            {
                return _ProductDescriptionID;
            }
        }

        public DBOMSqlSharp.SqlForeignKeyColumn<Culture> CultureID
        {
            get
            {
                return _CultureID;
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

        public ProductModelProductDescriptionCulture()
            :
            base("ProductModelProductDescriptionCulture", "ProductModelProductDescriptionCulture", "7", "Production")
        {
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            
            // Foreign-key columns take only the nullability flag. SqlForeignKeyColumn sets primary
            // key, identity and computed to false, so none of the three is marked as a key here.
            _ProductModelID = new DBOMSqlSharp.SqlForeignKeyColumn<ProductModel>(this, null, "ProductModelID", 4, 10, "", false);
            _ProductDescriptionID = new DBOMSqlSharp.SqlForeignKeyColumn<ProductDescription>(this, null, "ProductDescriptionID", 4, 10, "", false);
            // CultureID holds an int? like the other foreign keys, but is declared with maxLength
            // 12, precision 0 and a collation.
            _CultureID = new DBOMSqlSharp.SqlForeignKeyColumn<Culture>(this, null, "CultureID", 12, 0, "Latin1_General_100_CS_AS", false);
            _ModifiedDate = new DBOMSqlSharp.SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        public ProductModelProductDescriptionCulture(Nullable<int> id)
            :
            this()
        {
        }

        private static int InstanceCount = 0;
    }
}

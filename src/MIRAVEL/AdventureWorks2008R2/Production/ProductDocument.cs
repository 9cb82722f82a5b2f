/*
 * Describes the Production.ProductDocument table. The constructor passes the schema and table
 * names to SqlTable, names the instance from a per-class static counter and creates three column
 * objects, two of them foreign-key columns typed by Product and Document.
 */
namespace MIRAVEL.AdventureWorks2008R2.Production
{
    using DBOMSqlSharp;
    using System;
    using System.Data.SqlClient;
    using System.Linq.Expressions;

    public class ProductDocument : SqlTable
    {
        private static int InstanceCount = 0;
        private SqlForeignKeyColumn<Product> _ProductID;
        private SqlForeignKeyColumn<Document> _DocumentNode;
        private SqlColumn<DateTime?> _ModifiedDate;

        public SqlForeignKeyColumn<Product> ProductID
        {
            get { return _ProductID; }
        }

        public SqlForeignKeyColumn<Document> DocumentNode
        {
            get { return _DocumentNode; }
        }

        public SqlColumn<DateTime?> ModifiedDate
        {
            get { return _ModifiedDate; }
        }

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        public ProductDocument()
            : base("ProductDocument", "ProductDocument", "7", "Production")
        {
            InstanceCount++;
            // For example, the first instance made in the process is named
            // "Production_ProductDocument_1".
            instanceName = schema_name + "_" + name + "_" + InstanceCount;

            _ProductID = new SqlForeignKeyColumn<Product>(this, null, "ProductID", 4, 10, "", false);
            _DocumentNode = new SqlForeignKeyColumn<Document>(this, null, "DocumentNode", 892, 0, "", false);
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        /// <summary>
        /// Takes an id but only runs the parameterless constructor, so the object is the same as
        /// one built with no argument.
        /// </summary>
        public ProductDocument(int? id)
            : this()
        {
        }

    }
}

/*
 * Describes the ProductModelIllustration table of the Production schema as a SqlTable with
 * foreign-key columns to ProductModel and Illustration plus a ModifiedDate column. The constructor
 * numbers the instance from a static counter, then binds each column to this table with a default
 * value; the connection string comes from MIRAVELServer.
 */
namespace MIRAVEL.AdventureWorks2008R2.Production {
    using System;

    using DBOMSqlSharp;

    public class ProductModelIllustration :
        SqlTable
    {
        private SqlForeignKeyColumn<ProductModel> _ProductModelID;
        private SqlForeignKeyColumn<Illustration> _IllustrationID;
        private SqlColumn<DateTime?> _ModifiedDate;

        public SqlForeignKeyColumn<ProductModel> ProductModelID { get { return _ProductModelID; } }

        public SqlForeignKeyColumn<Illustration> IllustrationID { get { return _IllustrationID; } }

        public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }

        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }




        public ProductModelIllustration()
            : base("ProductModelIllustration", "ProductModelIllustration", "7", "Production")
        {
            InstanceCount++;
            // Instance names take the form Production_ProductModelIllustration_n, where n is this
            // class's counter.
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount;

            _ProductModelID = new SqlForeignKeyColumn<ProductModel>(this, default(int?), "ProductModelID", 4, 10, "", false);
            _IllustrationID = new SqlForeignKeyColumn<Illustration>(this, default(int?), "IllustrationID", 4, 10, "", false);
            _ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);


        }
        /// <summary>
        /// id is ignored; this simply runs the parameterless constructor.
        /// </summary>
        public ProductModelIllustration(int? id)
            : this()
        {
        }

        /// <summary>
        /// Separate from the counters of the other table classes.
        /// </summary>
        static int InstanceCount = 0;



    }
}

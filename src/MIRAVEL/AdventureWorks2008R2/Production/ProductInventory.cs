/*
 * Describes the ProductInventory table of the Production schema as a SqlTable: one typed column
 * object per table column, with ProductID and LocationID as foreign keys to Product and Location.
 * The constructor hands the names to the base, numbers the instance from a static counter, then
 * builds every column bound to this table with a default value. Its connection string comes from
 * MIRAVELServer, and the int? constructor just runs the parameterless one.
 */
namespace MIRAVEL.AdventureWorks2008R2.Production {
    using System;

    using DBOMSqlSharp;

    public class ProductInventory :
        SqlTable
    {
        private SqlForeignKeyColumn<Product> _ProductID;
        private SqlForeignKeyColumn<Location> _LocationID;
        private SqlColumn<string> _Shelf;
        private SqlColumn<byte?> _Bin;
        private SqlColumn<short?> _Quantity;
        private SqlColumn<Guid?> _rowguid;
        private SqlColumn<DateTime?> _ModifiedDate;

        public SqlForeignKeyColumn<Product> ProductID { get { return _ProductID; } }

        public SqlForeignKeyColumn<Location> LocationID { get { return _LocationID; } }

        public SqlColumn<string> Shelf { get { return _Shelf; } }

        public SqlColumn<byte?> Bin { get { return _Bin; } }

        public SqlColumn<short?> Quantity { get { return _Quantity; } }

        public SqlColumn<Guid?> rowguid { get { return _rowguid; } }

        public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }

        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }




        public ProductInventory()
            : base("ProductInventory", "ProductInventory", "7", "Production")
        {
            // Raised before the name is built, so the first instance gets 1.
            InstanceCount++;
            // Names look like Production_ProductInventory_1. The number comes from a per-class
            // counter that only rises.
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount;

            _ProductID = new SqlForeignKeyColumn<Product>(this, default(int?), "ProductID", 4, 10, "", false);
            _LocationID = new SqlForeignKeyColumn<Location>(this, default(int?), "LocationID", 2, 5, "", false);
            // Text columns such as Shelf carry the SQL Server collation Latin1_General_100_CS_AS;
            // the other columns pass an empty string.
            _Shelf = new SqlColumn<string>(this, default(string), "Shelf", 20, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _Bin = new SqlColumn<byte?>(this, default(byte?), "Bin", 1, 3, "", false, false, false, false);
            _Quantity = new SqlColumn<short?>(this, default(short?), "Quantity", 2, 5, "", false, false, false, false);
            _rowguid = new SqlColumn<Guid?>(this, default(Guid?), "rowguid", 16, 0, "", false, false, false, false);
            _ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);


        }
        /// <summary>
        /// id is never used; the instance matches one from the parameterless constructor apart from
        /// its number.
        /// </summary>
        public ProductInventory(int? id)
            : this()
        {
        }

        /// <summary>
        /// Each generated table class declares its own counter, so numbering is per class.
        /// </summary>
        static int InstanceCount = 0;



    }
}

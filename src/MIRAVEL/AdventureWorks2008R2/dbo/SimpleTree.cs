/*
 * Describes the SimpleTree table of the dbo schema as a SqlTable whose ParentId column is a
 * foreign key to SimpleTree itself, so a row can point at another row of the same table. The
 * constructor numbers the instance from a static counter and binds Id, ParentId and Name to this
 * table.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo {
    using DBOMSqlSharp;

    public class SimpleTree :
        SqlTable
    {
        private SqlColumn<int?> _Id;
        private SqlForeignKeyColumn<SimpleTree> _ParentId;
        private SqlColumn<string> _Name;

        public SqlColumn<int?> Id { get { return _Id; } }

        public SqlForeignKeyColumn<SimpleTree> ParentId { get { return _ParentId; } }

        public SqlColumn<string> Name { get { return _Name; } }

        public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }




        public SimpleTree()
            : base("SimpleTree", "SimpleTree", "1", "dbo")
        {
            InstanceCount++;
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount;

            _Id = new SqlColumn<int?>(this, default(int?), "Id", 4, 10, "", true, false, true, false);
            // Unlike the foreign keys in ProductInventory, this one passes true as its last
            // argument.
            _ParentId = new SqlForeignKeyColumn<SimpleTree>(this, default(int?), "ParentId", 4, 10, "", true);
            _Name = new SqlColumn<string>(this, default(string), "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);


        }
        public SimpleTree(int? id)
            : this()
        {
        }

        static int InstanceCount = 0;



    }
}

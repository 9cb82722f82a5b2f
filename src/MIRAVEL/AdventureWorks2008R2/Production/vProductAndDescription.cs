/*
 * Describes the Production.vProductAndDescription view as a SqlView with five typed columns, one
 * integer and four strings, that queries can reference. The constructor passes the view and schema
 * names to the base, numbers the instance from a static counter, and creates each column bound to
 * this instance. The connection string is read from MIRAVELServer on each access.
 */
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
    public class vProductAndDescription : SqlView
    {

        /// <summary>
        /// Counts instances to number instance names; it only rises.
        /// </summary>
        private static int InstanceCount;

        private SqlColumn<int?> _ProductID;
        private SqlColumn<string> _Name;
        private SqlColumn<string> _ProductModel;
        private SqlColumn<string> _CultureID;
        private SqlColumn<string> _Description;
        public SqlColumn<int?> ProductID { get {return _ProductID;} }
        public SqlColumn<string> Name { get {return _Name;} }
        public SqlColumn<string> ProductModel { get {return _ProductModel;} }
        public SqlColumn<string> CultureID { get {return _CultureID;} }
        public SqlColumn<string> Description { get {return _Description;} }

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }
        public vProductAndDescription()
            : base("vProductAndDescription", "vProductAndDescription", "7", 
            "Production")
        {
            // The counter is static, so the numbering is shared by every instance of this class.
            // It is incremented before the name is built, so the first instance gets 1.
            InstanceCount++;
            // Example: the second instance is named "Production_vProductAndDescription_2".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
             // Each column receives this view as its first argument, so it is tied to this
             // instance and its instance name.
             _ProductID = new SqlColumn<int?>    (this, null, "ProductID", 4, 10, "", false, false, false, false);
             _Name = new SqlColumn<string>  (this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
             _ProductModel = new SqlColumn<string>  (this, null, "ProductModel", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
             _CultureID = new SqlColumn<string>  (this, null, "CultureID", 12, 0, "Latin1_General_100_CS_AS", false, false, false, false);
             _Description = new SqlColumn<string>  (this, null, "Description", 800, 0, "Latin1_General_100_CS_AS", false, false, false, false);
        }

    }



}

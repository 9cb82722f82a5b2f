/*
 * Describes a table with typed columns plus two XML columns. The XML columns use SqlXmlColumn,
 * which is built from just a name and one flag. Instances are numbered from a static counter, and
 * the connection string comes from MIRAVELServer.
 */
using System;


namespace MIRAVEL.AdventureWorks2008R2.Production {
  public class ProductModel : DBOMSqlSharp.SqlTable {

    private DBOMSqlSharp.SqlColumn<int?   > _ProductModelID;
    private DBOMSqlSharp.SqlColumn<string > _Name;
    private DBOMSqlSharp.SqlXmlColumn _CatalogDescription;
    private DBOMSqlSharp.SqlXmlColumn _Instructions;
    private DBOMSqlSharp.SqlColumn<Guid?  > _rowguid;
    private DBOMSqlSharp.SqlColumn<DateTime?> _ModifiedDate;


    
    public DBOMSqlSharp.SqlColumn<int?   > ProductModelID { get { return _ProductModelID; } }
    public DBOMSqlSharp.SqlColumn<string > Name { get { return _Name; } }
    public DBOMSqlSharp.SqlXmlColumn CatalogDescription { get { return _CatalogDescription; } }
    public DBOMSqlSharp.SqlXmlColumn Instructions { get { return _Instructions; } }
    public DBOMSqlSharp.SqlColumn<Guid?  > rowguid { get { return _rowguid; } }
    public DBOMSqlSharp.SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
    
    /// <summary>
    /// Delegates to MIRAVELServer on each access, so it always matches the shared setting.
    /// </summary>
    public override string ConnectionString {
      get {
        return MIRAVELServer.ConnectionString;
      }
    }
    

    /// <summary>
    /// Shared by every ProductModel in the process; incremented on construction and never
    /// lowered, so it counts every object made.
    /// </summary>
    private static int InstanceCount = 0;


    public ProductModel() : base("ProductModel", "ProductModel", "7", "Production") {

      InstanceCount++;
      // The suffix comes from the current count, so each instance gets its own name, e.g.
      // Production_ProductModel_2 for the second.
      instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();


        _ProductModelID = new DBOMSqlSharp.SqlColumn<int?   >((DBOMSqlSharp.BaseSqlTable)this, null, "ProductModelID", (int)4, (int)10, "", false, false, true, false);
        _Name = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Name", (int)100, (int)0, "Latin1_General_100_CS_AS", false, false, false, false);
        // XML columns take this without the BaseSqlTable cast, with no size, precision or
        // collation. Both pass true as their only flag.
        _CatalogDescription = new DBOMSqlSharp.SqlXmlColumn(this, null, "CatalogDescription", true);
        _Instructions = new DBOMSqlSharp.SqlXmlColumn(this, null, "Instructions", true);
        _rowguid = new DBOMSqlSharp.SqlColumn<Guid?  >((DBOMSqlSharp.BaseSqlTable)this, null, "rowguid", (int)16, (int)0, "", false, false, false, false);
        _ModifiedDate = new DBOMSqlSharp.SqlColumn<DateTime?>((DBOMSqlSharp.BaseSqlTable)this, null, "ModifiedDate", (int)8, (int)23, "", false, false, false, false);


    }
    
    /// <summary>
    /// Runs the parameterless constructor first, so the count and all six columns are set up the
    /// same way.
    /// </summary>
    public ProductModel(int? id) : this() {
      


  }



 }


}

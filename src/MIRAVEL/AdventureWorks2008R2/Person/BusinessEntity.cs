/*
 * Describes a database table to DBOMSqlSharp as a SqlTable with three typed columns. Each instance
 * gets a counter-based name and reads its connection string from MIRAVELServer.
 */
using System;


namespace MIRAVEL.AdventureWorks2008R2.Person {
  public class BusinessEntity : DBOMSqlSharp.SqlTable {

    private DBOMSqlSharp.SqlColumn<int?   > _BusinessEntityID;
    private DBOMSqlSharp.SqlColumn<Guid?  > _rowguid;
    private DBOMSqlSharp.SqlColumn<DateTime?> _ModifiedDate;


    
    public DBOMSqlSharp.SqlColumn<int?   > BusinessEntityID { get { return _BusinessEntityID; } }
    public DBOMSqlSharp.SqlColumn<Guid?  > rowguid { get { return _rowguid; } }
    public DBOMSqlSharp.SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
    
    public override string ConnectionString {
      get {
        return MIRAVELServer.ConnectionString;
      }
    }
    

    /// <summary>
    /// Counts the objects made; the suffix in instanceName is taken from it after the
    /// increment.
    /// </summary>
    private static int InstanceCount = 0;


    public BusinessEntity() : base("BusinessEntity", "BusinessEntity", "6", "Person") {

      InstanceCount++;
      instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();


        // BusinessEntityID alone has the third flag set, the same pattern as the first column of
        // the other tables here.
        _BusinessEntityID = new DBOMSqlSharp.SqlColumn<int?   >((DBOMSqlSharp.BaseSqlTable)this, null, "BusinessEntityID", (int)4, (int)10, "", false, false, true, false);
        _rowguid = new DBOMSqlSharp.SqlColumn<Guid?  >((DBOMSqlSharp.BaseSqlTable)this, null, "rowguid", (int)16, (int)0, "", false, false, false, false);
        _ModifiedDate = new DBOMSqlSharp.SqlColumn<DateTime?>((DBOMSqlSharp.BaseSqlTable)this, null, "ModifiedDate", (int)8, (int)23, "", false, false, false, false);


    }
    
    /// <summary>
    /// Chaining to this() means this overload also bumps InstanceCount and builds every column
    /// before its own body runs.
    /// </summary>
    public BusinessEntity(int? id) : this() {
      


  }



 }


}

/*
 * Describes a table with three string columns to DBOMSqlSharp. The constructor numbers each
 * instance from a static counter and then builds the columns. The file uses no System types, so it
 * has no using directive.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo {
  public class EmployeeThree : DBOMSqlSharp.SqlTable {

  

    private DBOMSqlSharp.SqlColumn<string > _LastName;
    private DBOMSqlSharp.SqlColumn<string > _FirstName;
    private DBOMSqlSharp.SqlColumn<string > _JobTitle;


    
    public DBOMSqlSharp.SqlColumn<string > LastName { get { return _LastName; } }
    public DBOMSqlSharp.SqlColumn<string > FirstName { get { return _FirstName; } }
    public DBOMSqlSharp.SqlColumn<string > JobTitle { get { return _JobTitle; } }
    
    public override string ConnectionString {
      get {
        return MIRAVELServer.ConnectionString;
      }
    }
    

    /// <summary>
    /// Shared static counter; it only rises, so instance-name suffixes do not repeat.
    /// </summary>
    private static int InstanceCount = 0;


    public EmployeeThree() : base("EmployeeThree", "EmployeeThree", "1", "dbo") {

      InstanceCount++;
      instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();



        // All three columns have the same size, collation and flags. They differ only in the
        // column name passed.
        _LastName = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "LastName", (int)100, (int)0, "Latin1_General_100_CS_AS", false, false, false, false);
        _FirstName = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "FirstName", (int)100, (int)0, "Latin1_General_100_CS_AS", false, false, false, false);
        _JobTitle = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "JobTitle", (int)100, (int)0, "Latin1_General_100_CS_AS", false, false, false, false);


    }
    
    /// <summary>
    /// Chains to this(), so InstanceCount rises and all three columns exist before this body runs.
    /// </summary>
    public EmployeeThree(int? id) : this() {
      


  }



 }


}

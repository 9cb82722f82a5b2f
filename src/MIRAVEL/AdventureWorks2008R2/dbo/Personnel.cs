/*
 * Describes a table with two string columns and one integer column. Each instance is numbered from
 * a static counter and gets its connection string from MIRAVELServer.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo {
  public class Personnel : DBOMSqlSharp.SqlTable {

  

    private DBOMSqlSharp.SqlColumn<string > _CompanyName;
    private DBOMSqlSharp.SqlColumn<string > _Department;
    private DBOMSqlSharp.SqlColumn<int?   > _NumEmployees;


    
    public DBOMSqlSharp.SqlColumn<string > CompanyName { get { return _CompanyName; } }
    public DBOMSqlSharp.SqlColumn<string > Department { get { return _Department; } }
    public DBOMSqlSharp.SqlColumn<int?   > NumEmployees { get { return _NumEmployees; } }
    
    public override string ConnectionString {
      get {
        return MIRAVELServer.ConnectionString;
      }
    }
    

    /// <summary>
    /// Shared by all Personnel instances and never lowered, so it counts
    /// every object made.
    /// </summary>
    private static int InstanceCount = 0;


    public Personnel() : base("Personnel", "Personnel", "1", "dbo") {

      InstanceCount++;
      instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();



        _CompanyName = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "CompanyName", (int)20, (int)0, "Latin1_General_100_CS_AS", false, false, false, false);
        // Department passes 15 as its size argument where CompanyName passes 20. The integer
        // column below passes an empty collation.
        _Department = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Department", (int)15, (int)0, "Latin1_General_100_CS_AS", false, false, false, false);
        _NumEmployees = new DBOMSqlSharp.SqlColumn<int?   >((DBOMSqlSharp.BaseSqlTable)this, null, "NumEmployees", (int)4, (int)10, "", false, false, false, false);


    }
    
    /// <summary>
    /// Calls this() first, so the counter and columns are set up exactly as for the parameterless
    /// constructor.
    /// </summary>
    public Personnel(int? id) : this() {
      


  }



 }


}

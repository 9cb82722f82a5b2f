/*
 * Maps the dbo.EmployeeOne table with three text columns, LastName, FirstName and JobTitle. Each
 * column is created in the constructor with this table as owner and exposed through a read-only
 * property. A per-class counter gives each instance a distinct instanceName, and the connection
 * string comes from MIRAVELServer.
 */
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.dbo
{
  public class EmployeeOne: SqlTable
  {
    private SqlColumn<string> _LastName;
    public SqlColumn<string> LastName
    {
    	get { return _LastName; }
    }
    private SqlColumn<string> _FirstName;
    public SqlColumn<string> FirstName
    {
    	get { return _FirstName; }
    }
    private SqlColumn<string> _JobTitle;
    public SqlColumn<string> JobTitle
    {
    	get { return _JobTitle; }
    }
    	private static int InstanceCount = 0;
		public override string ConnectionString
		{
    		get
    		{
				return MIRAVELServer.ConnectionString;
    		}
		}

    public EmployeeOne()
      : base("EmployeeOne", "EmployeeOne", "1", "dbo")
    {
    	// Incremented first, so the first instance's name ends in _1.
    	InstanceCount++;
    	instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
		_LastName = new SqlColumn<string>(this, null, "LastName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		_FirstName = new SqlColumn<string>(this, null, "FirstName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		_JobTitle = new SqlColumn<string>(this, null, "JobTitle", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
    }
    public EmployeeOne(int? id): this()
    { }
  }
}

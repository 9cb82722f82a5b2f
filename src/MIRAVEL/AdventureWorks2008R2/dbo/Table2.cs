/*
 * Maps the dbo.Table2 table with an integer column ColA and a decimal column ColB. The constructor
 * names the instance from a per-class counter and builds both columns owned by this table.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.dbo
{
  public class Table2: SqlTable
  {
	private SqlColumn<int?> _ColA;
	public SqlColumn<int?> ColA
	{
		get { return _ColA; }
	}
    private SqlColumn<Decimal?> _ColB;
    public SqlColumn<Decimal?> ColB
    {
    	get { return _ColB; }
    }
    	private static int InstanceCount = 0;
		public override string ConnectionString
		{
    		get
    		{
				return MIRAVELServer.ConnectionString;
    		}
		}

    public Table2()
      : base("Table2", "Table2", "1", "dbo")
    {
    	InstanceCount++;
    	instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
		// ColA differs from ColB by passing true as its seventh argument.
		_ColA = new SqlColumn<int?>(this, default(int?), "ColA", 4, 10, "", true, false, false, false);
		_ColB = new SqlColumn<Decimal?>(this, default(Decimal?), "ColB", 9, 10, "", false, false, false, false);
    }
    public Table2(int? id): this()
    { }
  }
}

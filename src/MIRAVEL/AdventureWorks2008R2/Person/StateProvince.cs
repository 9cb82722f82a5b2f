/*
 * Maps the Person.StateProvince table as typed column objects. The constructor builds each column
 * with this table as owner, and the read-only properties return those objects. Two columns are
 * foreign keys whose type arguments name the tables they point to, CountryRegion and
 * SalesTerritory. Address in turn refers to this class through its own StateProvinceID foreign
 * key.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Person
{
  public class StateProvince: SqlTable
  {
	private SqlColumn<int?> _StateProvinceID;
	public SqlColumn<int?> StateProvinceID
	{
		get { return _StateProvinceID; }
	}
    private SqlColumn<string> _StateProvinceCode;
    public SqlColumn<string> StateProvinceCode
    {
    	get { return _StateProvinceCode; }
    }
    private SqlForeignKeyColumn<CountryRegion > _CountryRegionCode;
    public SqlForeignKeyColumn<CountryRegion > CountryRegionCode
    {
    	get { return _CountryRegionCode; }
    }
    private SqlColumn<bool?> _IsOnlyStateProvinceFlag;
    public SqlColumn<bool?> IsOnlyStateProvinceFlag
    {
    	get { return _IsOnlyStateProvinceFlag; }
    }
    private SqlColumn<string> _Name;
    public SqlColumn<string> Name
    {
    	get { return _Name; }
    }
    /// <summary>
    /// Fully qualified because SalesTerritory lives in the Sales namespace, outside this file's
    /// namespace.
    /// </summary>
    private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Sales.SalesTerritory > _TerritoryID;
    public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Sales.SalesTerritory > TerritoryID
    {
    	get { return _TerritoryID; }
    }
    private SqlColumn<Guid?> _rowguid;
    public SqlColumn<Guid?> rowguid
    {
    	get { return _rowguid; }
    }
    private SqlColumn<DateTime?> _ModifiedDate;
    public SqlColumn<DateTime?> ModifiedDate
    {
    	get { return _ModifiedDate; }
    }
    	/// <summary>
    	/// Counts StateProvince constructions only; its value becomes the suffix of each instance's
    	/// name.
    	/// </summary>
    	private static int InstanceCount = 0;
		public override string ConnectionString
		{
    		get
    		{
				// Returns the shared server setting, so every instance uses one connection string
				// instead of storing its own.
				return MIRAVELServer.ConnectionString;
    		}
		}

    public StateProvince()
      : base("StateProvince", "StateProvince", "6", "Person")
    {
    	// Incremented first, so the first object's instanceName ends in _1.
    	InstanceCount++;
    	instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
		_StateProvinceID = new SqlColumn<int?>(this, default(int?), "StateProvinceID", 4, 10, "", false, false, true, false);
		_StateProvinceCode = new SqlColumn<string>(this, null, "StateProvinceCode", 6, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		_CountryRegionCode = new SqlForeignKeyColumn<CountryRegion >(this, default(int?), "CountryRegionCode", 6, 0, "Latin1_General_100_CS_AS", false);
		_IsOnlyStateProvinceFlag = new SqlColumn<bool?>(this, default(bool?), "IsOnlyStateProvinceFlag", 1, 1, "", false, false, false, false);
		_Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		_TerritoryID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Sales.SalesTerritory >(this, default(int?), "TerritoryID", 4, 10, "", false);
		_rowguid = new SqlColumn<Guid?>(this, default(Guid?), "rowguid", 16, 0, "", false, false, false, false);
		_ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
    }
    public StateProvince(int? id): this()
    { }
  }
}

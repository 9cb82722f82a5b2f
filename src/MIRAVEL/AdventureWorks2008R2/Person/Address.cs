/*
 * Maps the Person.Address table for query building. The constructor creates one column object per
 * table column, each given this table as its owner, and the read-only properties return those same
 * objects for the life of the instance. StateProvinceID is a foreign-key column whose type
 * argument names StateProvince. The connection string comes from the shared MIRAVELServer setting,
 * and a per-class counter gives each instance its own instanceName.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Person
{
  public class Address: SqlTable
  {
	private SqlColumn<int?> _AddressID;
	public SqlColumn<int?> AddressID
	{
		get { return _AddressID; }
	}
    private SqlColumn<string> _AddressLine1;
    public SqlColumn<string> AddressLine1
    {
    	get { return _AddressLine1; }
    }
    private SqlColumn<string> _AddressLine2;
    public SqlColumn<string> AddressLine2
    {
    	get { return _AddressLine2; }
    }
    private SqlColumn<string> _City;
    public SqlColumn<string> City
    {
    	get { return _City; }
    }
    /// <summary>
    /// Takes its target table from the type argument and fewer settings than a plain column.
    /// </summary>
    private SqlForeignKeyColumn<StateProvince > _StateProvinceID;
    public SqlForeignKeyColumn<StateProvince > StateProvinceID
    {
    	get { return _StateProvinceID; }
    }
    private SqlColumn<string> _PostalCode;
    public SqlColumn<string> PostalCode
    {
    	get { return _PostalCode; }
    }
    private SqlColumn<string> _SpatialLocation;
    public SqlColumn<string> SpatialLocation
    {
    	get { return _SpatialLocation; }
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
    	/// Static, so it counts every Address constructed and is separate from the counters of the
    	/// other table classes.
    	/// </summary>
    	private static int InstanceCount = 0;
		public override string ConnectionString
		{
    		get
    		{
				return MIRAVELServer.ConnectionString;
    		}
		}

    public Address()
      : base("Address", "Address", "6", "Person")
    {
    	// Incremented before the name is built, so the first instance's name ends in _1 and the
    	// second in _2.
    	InstanceCount++;
    	instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
		_AddressID = new SqlColumn<int?>(this, default(int?), "AddressID", 4, 10, "", false, false, true, false);
		_AddressLine1 = new SqlColumn<string>(this, null, "AddressLine1", 120, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		_AddressLine2 = new SqlColumn<string>(this, null, "AddressLine2", 120, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_City = new SqlColumn<string>(this, null, "City", 60, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		_StateProvinceID = new SqlForeignKeyColumn<StateProvince >(this, default(int?), "StateProvinceID", 4, 10, "", false);
		_PostalCode = new SqlColumn<string>(this, null, "PostalCode", 30, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		_SpatialLocation = new SqlColumn<string>(this, null, "SpatialLocation", -1, 0, "", false, true, false, false);
		_rowguid = new SqlColumn<Guid?>(this, default(Guid?), "rowguid", 16, 0, "", false, false, false, false);
		_ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
    }
    public Address(int? id): this()
    { }
  }
}

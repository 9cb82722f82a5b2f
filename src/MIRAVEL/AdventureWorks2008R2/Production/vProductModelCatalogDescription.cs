/*
 * Maps the Production.vProductModelCatalogDescription view as typed columns for query building. It
 * derives from SqlView rather than SqlTable and, unlike the table classes, has only a
 * parameterless constructor. The constructor first advances the class's instance counter and sets
 * instanceName, then creates one column object per view column, each owned by this view. The
 * read-only properties return those objects for the life of the instance. No column here is a
 * foreign-key column, so the view carries no typed links to other classes.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
  public class vProductModelCatalogDescription: SqlView
  {
	/// <summary>
	/// The only integer column; every other column except rowguid and ModifiedDate is typed as
	/// string, including NoOfYears and ProductPhotoID.
	/// </summary>
	private SqlColumn<int?> _ProductModelID;
	public SqlColumn<int?> ProductModelID
	{
		get { return _ProductModelID; }
	}
    private SqlColumn<string> _Name;
    public SqlColumn<string> Name
    {
    	get { return _Name; }
    }
    private SqlColumn<string> _Summary;
    public SqlColumn<string> Summary
    {
    	get { return _Summary; }
    }
    private SqlColumn<string> _Manufacturer;
    public SqlColumn<string> Manufacturer
    {
    	get { return _Manufacturer; }
    }
    private SqlColumn<string> _Copyright;
    public SqlColumn<string> Copyright
    {
    	get { return _Copyright; }
    }
    private SqlColumn<string> _ProductURL;
    public SqlColumn<string> ProductURL
    {
    	get { return _ProductURL; }
    }
    private SqlColumn<string> _WarrantyPeriod;
    public SqlColumn<string> WarrantyPeriod
    {
    	get { return _WarrantyPeriod; }
    }
    private SqlColumn<string> _WarrantyDescription;
    public SqlColumn<string> WarrantyDescription
    {
    	get { return _WarrantyDescription; }
    }
    private SqlColumn<string> _NoOfYears;
    public SqlColumn<string> NoOfYears
    {
    	get { return _NoOfYears; }
    }
    private SqlColumn<string> _MaintenanceDescription;
    public SqlColumn<string> MaintenanceDescription
    {
    	get { return _MaintenanceDescription; }
    }
    private SqlColumn<string> _Wheel;
    public SqlColumn<string> Wheel
    {
    	get { return _Wheel; }
    }
    private SqlColumn<string> _Saddle;
    public SqlColumn<string> Saddle
    {
    	get { return _Saddle; }
    }
    private SqlColumn<string> _Pedal;
    public SqlColumn<string> Pedal
    {
    	get { return _Pedal; }
    }
    private SqlColumn<string> _BikeFrame;
    public SqlColumn<string> BikeFrame
    {
    	get { return _BikeFrame; }
    }
    private SqlColumn<string> _Crankset;
    public SqlColumn<string> Crankset
    {
    	get { return _Crankset; }
    }
    private SqlColumn<string> _PictureAngle;
    public SqlColumn<string> PictureAngle
    {
    	get { return _PictureAngle; }
    }
    private SqlColumn<string> _PictureSize;
    public SqlColumn<string> PictureSize
    {
    	get { return _PictureSize; }
    }
    private SqlColumn<string> _ProductPhotoID;
    public SqlColumn<string> ProductPhotoID
    {
    	get { return _ProductPhotoID; }
    }
    private SqlColumn<string> _Material;
    public SqlColumn<string> Material
    {
    	get { return _Material; }
    }
    private SqlColumn<string> _Color;
    public SqlColumn<string> Color
    {
    	get { return _Color; }
    }
    private SqlColumn<string> _ProductLine;
    public SqlColumn<string> ProductLine
    {
    	get { return _ProductLine; }
    }
    private SqlColumn<string> _Style;
    public SqlColumn<string> Style
    {
    	get { return _Style; }
    }
    private SqlColumn<string> _RiderExperience;
    public SqlColumn<string> RiderExperience
    {
    	get { return _RiderExperience; }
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
    	/// Counts the instances of this class only; it feeds the numeric suffix of instanceName,
    	/// so two objects get distinct names such as
    	/// Production_vProductModelCatalogDescription_1 and _2.
    	/// </summary>
    	private static int InstanceCount = 0;
		/// <summary>
		/// Overrides the base property with the shared server setting, so this view and the table
		/// classes in the same namespace tree connect through one string.
		/// </summary>
		public override string ConnectionString
		{
    		get
    		{
				return MIRAVELServer.ConnectionString;
    		}
		}

    /// <summary>
    /// The base constructor receives the view's name twice, a code string and the schema name;
    /// schema_name and name then become the first two parts of instanceName.
    /// </summary>
    public vProductModelCatalogDescription()
      : base("vProductModelCatalogDescription", "vProductModelCatalogDescription", "7", "Production")
    {
    	// The counter goes up before instanceName is built and before any column exists, so
    	// instanceName is already set when the columns below are created with this as owner.
    	InstanceCount++;
    	instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
		// Columns are created in the same order as their properties are declared above. Each call
		// passes this, so a second instance of the view gets its own separate set of column
		// objects.
		_ProductModelID = new SqlColumn<int?>(this, default(int?), "ProductModelID", 4, 10, "", false, false, true, false);
		_Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
		_Summary = new SqlColumn<string>(this, null, "Summary", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_Manufacturer = new SqlColumn<string>(this, null, "Manufacturer", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_Copyright = new SqlColumn<string>(this, null, "Copyright", 60, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_ProductURL = new SqlColumn<string>(this, null, "ProductURL", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_WarrantyPeriod = new SqlColumn<string>(this, null, "WarrantyPeriod", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_WarrantyDescription = new SqlColumn<string>(this, null, "WarrantyDescription", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_NoOfYears = new SqlColumn<string>(this, null, "NoOfYears", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_MaintenanceDescription = new SqlColumn<string>(this, null, "MaintenanceDescription", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_Wheel = new SqlColumn<string>(this, null, "Wheel", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_Saddle = new SqlColumn<string>(this, null, "Saddle", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_Pedal = new SqlColumn<string>(this, null, "Pedal", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_BikeFrame = new SqlColumn<string>(this, null, "BikeFrame", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_Crankset = new SqlColumn<string>(this, null, "Crankset", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_PictureAngle = new SqlColumn<string>(this, null, "PictureAngle", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_PictureSize = new SqlColumn<string>(this, null, "PictureSize", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_ProductPhotoID = new SqlColumn<string>(this, null, "ProductPhotoID", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_Material = new SqlColumn<string>(this, null, "Material", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_Color = new SqlColumn<string>(this, null, "Color", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_ProductLine = new SqlColumn<string>(this, null, "ProductLine", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		_Style = new SqlColumn<string>(this, null, "Style", 512, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		// RiderExperience passes 2048 where most string columns in this view pass 512; its other
		// arguments match its neighbours.
		_RiderExperience = new SqlColumn<string>(this, null, "RiderExperience", 2048, 0, "Latin1_General_100_CS_AS", false, true, false, false);
		// rowguid and ModifiedDate pass an empty collation string, unlike the text columns above.
		_rowguid = new SqlColumn<Guid?>(this, default(Guid?), "rowguid", 16, 0, "", false, false, false, false);
		_ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
    }
  }
}

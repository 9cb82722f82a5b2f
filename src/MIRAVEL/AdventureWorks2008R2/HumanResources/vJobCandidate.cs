/*
 * Describes a database view to the DBOMSqlSharp library as a SqlView subclass. The constructor
 * passes the view and schema names to the base class and takes a per-class number from a static
 * counter to build instanceName. It then creates sixteen typed column objects, which read-only
 * properties expose to callers. The connection string is not stored here; it is delegated to
 * MIRAVELServer.
 */
using System;


namespace MIRAVEL.AdventureWorks2008R2.HumanResources {
  public class vJobCandidate : DBOMSqlSharp.SqlView {

  

    /// <summary>
    /// Each instance holds its own column objects, set once in the constructor body and null until
    /// that body runs. Two vJobCandidate objects never share a column object.
    /// </summary>
    private DBOMSqlSharp.SqlColumn<int?   > _JobCandidateID;
    private DBOMSqlSharp.SqlColumn<int?   > _BusinessEntityID;
    private DBOMSqlSharp.SqlColumn<string > _Name_Prefix;
    private DBOMSqlSharp.SqlColumn<string > _Name_First;
    private DBOMSqlSharp.SqlColumn<string > _Name_Middle;
    private DBOMSqlSharp.SqlColumn<string > _Name_Last;
    private DBOMSqlSharp.SqlColumn<string > _Name_Suffix;
    private DBOMSqlSharp.SqlColumn<string > _Skills;
    private DBOMSqlSharp.SqlColumn<string > _Addr_Type;
    private DBOMSqlSharp.SqlColumn<string > _Addr_Loc_CountryRegion;
    private DBOMSqlSharp.SqlColumn<string > _Addr_Loc_State;
    private DBOMSqlSharp.SqlColumn<string > _Addr_Loc_City;
    private DBOMSqlSharp.SqlColumn<string > _Addr_PostalCode;
    private DBOMSqlSharp.SqlColumn<string > _EMail;
    private DBOMSqlSharp.SqlColumn<string > _WebSite;
    private DBOMSqlSharp.SqlColumn<DateTime?> _ModifiedDate;


    
    /// <summary>
    /// Getter-only properties return the same column object on every call, so callers can use a
    /// column but cannot replace it.
    /// </summary>
    public DBOMSqlSharp.SqlColumn<int?   > JobCandidateID { get { return _JobCandidateID; } }
    public DBOMSqlSharp.SqlColumn<int?   > BusinessEntityID { get { return _BusinessEntityID; } }
    public DBOMSqlSharp.SqlColumn<string > Name_Prefix { get { return _Name_Prefix; } }
    public DBOMSqlSharp.SqlColumn<string > Name_First { get { return _Name_First; } }
    public DBOMSqlSharp.SqlColumn<string > Name_Middle { get { return _Name_Middle; } }
    public DBOMSqlSharp.SqlColumn<string > Name_Last { get { return _Name_Last; } }
    public DBOMSqlSharp.SqlColumn<string > Name_Suffix { get { return _Name_Suffix; } }
    public DBOMSqlSharp.SqlColumn<string > Skills { get { return _Skills; } }
    public DBOMSqlSharp.SqlColumn<string > Addr_Type { get { return _Addr_Type; } }
    public DBOMSqlSharp.SqlColumn<string > Addr_Loc_CountryRegion { get { return _Addr_Loc_CountryRegion; } }
    public DBOMSqlSharp.SqlColumn<string > Addr_Loc_State { get { return _Addr_Loc_State; } }
    public DBOMSqlSharp.SqlColumn<string > Addr_Loc_City { get { return _Addr_Loc_City; } }
    public DBOMSqlSharp.SqlColumn<string > Addr_PostalCode { get { return _Addr_PostalCode; } }
    public DBOMSqlSharp.SqlColumn<string > EMail { get { return _EMail; } }
    public DBOMSqlSharp.SqlColumn<string > WebSite { get { return _WebSite; } }
    public DBOMSqlSharp.SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
    
    /// <summary>
    /// This getter is evaluated on each access and nothing is cached. A change to
    /// MIRAVELServer.ConnectionString is seen by every existing instance of this and the other
    /// classes here that read it.
    /// </summary>
    public override string ConnectionString {
      get {
        return MIRAVELServer.ConnectionString;
      }
    }
    

    /// <summary>
    /// Counts the objects made across all instances of this view class; it
    /// also sets the numeric suffix of each instance name.
    /// </summary>
    private static int InstanceCount = 0;


    /// <summary>
    /// The base constructor runs before this body, so the inherited schema_name and name are
    /// already available when instanceName is built.
    /// </summary>
    public vJobCandidate() : base("vJobCandidate", "vJobCandidate", "5", "HumanResources") {

      // The increment comes before instanceName is built, so the first object gets suffix 1, not
      // 0, and the third gets 3.
      InstanceCount++;
      instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();



        // This call differs from the other integer column only in its third flag (true here, false
        // for BusinessEntityID). Keep that pattern if columns are added or regenerated.
        _JobCandidateID = new DBOMSqlSharp.SqlColumn<int?   >((DBOMSqlSharp.BaseSqlTable)this, null, "JobCandidateID", (int)4, (int)10, "", false, false, true, false);
        _BusinessEntityID = new DBOMSqlSharp.SqlColumn<int?   >((DBOMSqlSharp.BaseSqlTable)this, null, "BusinessEntityID", (int)4, (int)10, "", false, true, false, false);
        // String columns name SQL Server's case- and accent-sensitive Latin1_General_100
        // collation. The integer and date columns pass an empty string in that position instead.
        _Name_Prefix = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Name_Prefix", (int)60, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Name_First = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Name_First", (int)60, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Name_Middle = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Name_Middle", (int)60, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Name_Last = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Name_Last", (int)60, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Name_Suffix = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Name_Suffix", (int)60, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        // Skills, EMail and WebSite pass -1 as the size argument where the other text columns pass
        // a positive number.
        _Skills = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Skills", (int)-1, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Addr_Type = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Addr_Type", (int)60, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Addr_Loc_CountryRegion = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Addr_Loc_CountryRegion", (int)200, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Addr_Loc_State = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Addr_Loc_State", (int)200, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Addr_Loc_City = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Addr_Loc_City", (int)200, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Addr_PostalCode = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Addr_PostalCode", (int)40, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _EMail = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "EMail", (int)-1, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _WebSite = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "WebSite", (int)-1, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        // Unlike the text columns, ModifiedDate passes false in its second flag.
        _ModifiedDate = new DBOMSqlSharp.SqlColumn<DateTime?>((DBOMSqlSharp.BaseSqlTable)this, null, "ModifiedDate", (int)8, (int)23, "", false, false, false, false);


    }
    



 }


}

/*
 * Describes a view to DBOMSqlSharp as a SqlView subclass with seventeen typed column objects, each
 * exposed through a read-only property. The constructor first takes a number from the static
 * counter to form instanceName, then builds the columns in view order. All of them, including the
 * GUID and date columns, share one constructor shape. Only the size, precision, collation and flag
 * arguments vary between them. The connection string is taken from MIRAVELServer on every read.
 */
using System;


namespace MIRAVEL.AdventureWorks2008R2.Person {
  public class vAdditionalContactInfo : DBOMSqlSharp.SqlView {

  

    /// <summary>
    /// These fields are assigned only in the constructor; until its body runs they are null.
    /// </summary>
    private DBOMSqlSharp.SqlColumn<int?   > _BusinessEntityID;
    private DBOMSqlSharp.SqlColumn<string > _FirstName;
    private DBOMSqlSharp.SqlColumn<string > _MiddleName;
    private DBOMSqlSharp.SqlColumn<string > _LastName;
    private DBOMSqlSharp.SqlColumn<string > _TelephoneNumber;
    private DBOMSqlSharp.SqlColumn<string > _TelephoneSpecialInstructions;
    private DBOMSqlSharp.SqlColumn<string > _Street;
    private DBOMSqlSharp.SqlColumn<string > _City;
    private DBOMSqlSharp.SqlColumn<string > _StateProvince;
    private DBOMSqlSharp.SqlColumn<string > _PostalCode;
    private DBOMSqlSharp.SqlColumn<string > _CountryRegion;
    private DBOMSqlSharp.SqlColumn<string > _HomeAddressSpecialInstructions;
    private DBOMSqlSharp.SqlColumn<string > _EMailAddress;
    private DBOMSqlSharp.SqlColumn<string > _EMailSpecialInstructions;
    private DBOMSqlSharp.SqlColumn<string > _EMailTelephoneNumber;
    private DBOMSqlSharp.SqlColumn<Guid?  > _rowguid;
    private DBOMSqlSharp.SqlColumn<DateTime?> _ModifiedDate;


    
    /// <summary>
    /// Each property hands out the field's column object directly; there is no setter.
    /// </summary>
    public DBOMSqlSharp.SqlColumn<int?   > BusinessEntityID { get { return _BusinessEntityID; } }
    public DBOMSqlSharp.SqlColumn<string > FirstName { get { return _FirstName; } }
    public DBOMSqlSharp.SqlColumn<string > MiddleName { get { return _MiddleName; } }
    public DBOMSqlSharp.SqlColumn<string > LastName { get { return _LastName; } }
    public DBOMSqlSharp.SqlColumn<string > TelephoneNumber { get { return _TelephoneNumber; } }
    public DBOMSqlSharp.SqlColumn<string > TelephoneSpecialInstructions { get { return _TelephoneSpecialInstructions; } }
    public DBOMSqlSharp.SqlColumn<string > Street { get { return _Street; } }
    public DBOMSqlSharp.SqlColumn<string > City { get { return _City; } }
    public DBOMSqlSharp.SqlColumn<string > StateProvince { get { return _StateProvince; } }
    public DBOMSqlSharp.SqlColumn<string > PostalCode { get { return _PostalCode; } }
    public DBOMSqlSharp.SqlColumn<string > CountryRegion { get { return _CountryRegion; } }
    public DBOMSqlSharp.SqlColumn<string > HomeAddressSpecialInstructions { get { return _HomeAddressSpecialInstructions; } }
    public DBOMSqlSharp.SqlColumn<string > EMailAddress { get { return _EMailAddress; } }
    public DBOMSqlSharp.SqlColumn<string > EMailSpecialInstructions { get { return _EMailSpecialInstructions; } }
    public DBOMSqlSharp.SqlColumn<string > EMailTelephoneNumber { get { return _EMailTelephoneNumber; } }
    public DBOMSqlSharp.SqlColumn<Guid?  > rowguid { get { return _rowguid; } }
    public DBOMSqlSharp.SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
    
    /// <summary>
    /// Read fresh from MIRAVELServer each time, so every instance follows the current value rather
    /// than one captured at construction.
    /// </summary>
    public override string ConnectionString {
      get {
        return MIRAVELServer.ConnectionString;
      }
    }
    

    /// <summary>
    /// Shared static counter; it only rises, so no suffix in instance names repeats.
    /// </summary>
    private static int InstanceCount = 0;


    /// <summary>
    /// Base arguments are fixed strings, so every instance refers to the same view and schema and
    /// differs only in its instance name.
    /// </summary>
    public vAdditionalContactInfo() : base("vAdditionalContactInfo", "vAdditionalContactInfo", "6", "Person") {

      // Incremented before use, so suffixes run 1, 2, 3 in construction order.
      InstanceCount++;
      instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();



        // Here BusinessEntityID has all four flags false, whereas in vJobCandidate and
        // BusinessEntity the corresponding first integer column has the third flag set.
        _BusinessEntityID = new DBOMSqlSharp.SqlColumn<int?   >((DBOMSqlSharp.BaseSqlTable)this, null, "BusinessEntityID", (int)4, (int)10, "", false, false, false, false);
        // FirstName and LastName pass false in the second flag, while MiddleName and every later
        // text column pass true.
        _FirstName = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "FirstName", (int)100, (int)0, "Latin1_General_100_CS_AS", false, false, false, false);
        _MiddleName = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "MiddleName", (int)100, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _LastName = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "LastName", (int)100, (int)0, "Latin1_General_100_CS_AS", false, false, false, false);
        _TelephoneNumber = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "TelephoneNumber", (int)100, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        // The three special-instruction columns pass -1 for size, where the other text columns
        // pass 100 or 256.
        _TelephoneSpecialInstructions = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "TelephoneSpecialInstructions", (int)-1, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _Street = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "Street", (int)100, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _City = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "City", (int)100, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _StateProvince = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "StateProvince", (int)100, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _PostalCode = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "PostalCode", (int)100, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _CountryRegion = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "CountryRegion", (int)100, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _HomeAddressSpecialInstructions = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "HomeAddressSpecialInstructions", (int)-1, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        // EMailAddress is the only text column here with a size argument of 256.
        _EMailAddress = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "EMailAddress", (int)256, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _EMailSpecialInstructions = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "EMailSpecialInstructions", (int)-1, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        _EMailTelephoneNumber = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "EMailTelephoneNumber", (int)100, (int)0, "Latin1_General_100_CS_AS", false, true, false, false);
        // The GUID and date columns pass an empty collation, like the numeric columns in the other
        // classes.
        _rowguid = new DBOMSqlSharp.SqlColumn<Guid?  >((DBOMSqlSharp.BaseSqlTable)this, null, "rowguid", (int)16, (int)0, "", false, false, false, false);
        _ModifiedDate = new DBOMSqlSharp.SqlColumn<DateTime?>((DBOMSqlSharp.BaseSqlTable)this, null, "ModifiedDate", (int)8, (int)23, "", false, false, false, false);


    }
    



 }


}

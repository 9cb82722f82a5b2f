/*
 * Describes a database view of twenty-two columns as an object built from SqlColumn objects of
 * string, nullable int and nullable decimal type. Construction runs SqlView's constructor, then
 * numbers the instance through a static per-class counter to build instanceName, then creates
 * every column with this view as owner and null as the second argument. Each column is kept in a
 * private field that only the constructor writes and is exposed through a get-only property, so a
 * caller gets the same column object on every read. Unlike the table classes, it has no
 * constructor taking an id and no foreign-key columns.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    public class vSalesPerson : DBOMSqlSharp.SqlView
    {
    /// <summary>
    /// One field per view column, declared in the same order in which the constructor creates them
    /// and the properties expose them.
    /// </summary>
    private DBOMSqlSharp.SqlColumn<System.Nullable<int>>_BusinessEntityID;
    private DBOMSqlSharp.SqlColumn<string>_Title;
    private DBOMSqlSharp.SqlColumn<string>_FirstName;
    private DBOMSqlSharp.SqlColumn<string>_MiddleName;
    private DBOMSqlSharp.SqlColumn<string>_LastName;
    private DBOMSqlSharp.SqlColumn<string>_Suffix;
    private DBOMSqlSharp.SqlColumn<string>_JobTitle;
    private DBOMSqlSharp.SqlColumn<string>_PhoneNumber;
    private DBOMSqlSharp.SqlColumn<string>_PhoneNumberType;
    private DBOMSqlSharp.SqlColumn<string>_EmailAddress;
    private DBOMSqlSharp.SqlColumn<System.Nullable<int>>_EmailPromotion;
    private DBOMSqlSharp.SqlColumn<string>_AddressLine1;
    private DBOMSqlSharp.SqlColumn<string>_AddressLine2;
    private DBOMSqlSharp.SqlColumn<string>_City;
    private DBOMSqlSharp.SqlColumn<string>_StateProvinceName;
    private DBOMSqlSharp.SqlColumn<string>_PostalCode;
    private DBOMSqlSharp.SqlColumn<string>_CountryRegionName;
    private DBOMSqlSharp.SqlColumn<string>_TerritoryName;
    private DBOMSqlSharp.SqlColumn<string>_TerritoryGroup;
    private DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>_SalesQuota;
    private DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>_SalesYTD;
    private DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>_SalesLastYear;
    /// <summary>
    /// Get-only, so callers can use a column object but can never swap it for another one built
    /// with a different owner.
    /// </summary>
    public DBOMSqlSharp.SqlColumn<System.Nullable<int>> BusinessEntityID { get { return _BusinessEntityID; } }
    public DBOMSqlSharp.SqlColumn<string> Title { get { return _Title; } }
    public DBOMSqlSharp.SqlColumn<string> FirstName { get { return _FirstName; } }
    public DBOMSqlSharp.SqlColumn<string> MiddleName { get { return _MiddleName; } }
    public DBOMSqlSharp.SqlColumn<string> LastName { get { return _LastName; } }
    public DBOMSqlSharp.SqlColumn<string> Suffix { get { return _Suffix; } }
    public DBOMSqlSharp.SqlColumn<string> JobTitle { get { return _JobTitle; } }
    public DBOMSqlSharp.SqlColumn<string> PhoneNumber { get { return _PhoneNumber; } }
    public DBOMSqlSharp.SqlColumn<string> PhoneNumberType { get { return _PhoneNumberType; } }
    public DBOMSqlSharp.SqlColumn<string> EmailAddress { get { return _EmailAddress; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<int>> EmailPromotion { get { return _EmailPromotion; } }
    public DBOMSqlSharp.SqlColumn<string> AddressLine1 { get { return _AddressLine1; } }
    public DBOMSqlSharp.SqlColumn<string> AddressLine2 { get { return _AddressLine2; } }
    public DBOMSqlSharp.SqlColumn<string> City { get { return _City; } }
    public DBOMSqlSharp.SqlColumn<string> StateProvinceName { get { return _StateProvinceName; } }
    public DBOMSqlSharp.SqlColumn<string> PostalCode { get { return _PostalCode; } }
    public DBOMSqlSharp.SqlColumn<string> CountryRegionName { get { return _CountryRegionName; } }
    public DBOMSqlSharp.SqlColumn<string> TerritoryName { get { return _TerritoryName; } }
    public DBOMSqlSharp.SqlColumn<string> TerritoryGroup { get { return _TerritoryGroup; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<decimal>> SalesQuota { get { return _SalesQuota; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<decimal>> SalesYTD { get { return _SalesYTD; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<decimal>> SalesLastYear { get { return _SalesLastYear; } }
    /// <summary>
    /// Evaluated on each read, so every vSalesPerson instance reports the current value of
    /// MIRAVELServer.ConnectionString rather than a value fixed at construction.
    /// </summary>
    public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
    /// <summary>
    /// C# runs SqlView's constructor before this body, so whatever it initialises is in place
    /// before the counter and the columns are touched.
    /// </summary>
    public vSalesPerson():base("vSalesPerson","vSalesPerson","9","Sales"){
    // The counter is incremented before the name is built, so the first instance is suffixed 1.
    // Two instances give Sales_vSalesPerson_1 and Sales_vSalesPerson_2.
    InstanceCount++;
    // The count never drops, so a later instance never takes an earlier one's name. The ++ is
    // not atomic, so construction on several threads at once can still give one name twice.
    instanceName=schema_name+"_"+name+"_"+InstanceCount.ToString();
    // Each column receives this as owner while the object is still being built: instanceName is
    // already set, but the columns created after this one are still null.
    _BusinessEntityID=new DBOMSqlSharp.SqlColumn<System.Nullable<int>>(this,null,"BusinessEntityID",4,10,"",false,false,false,false);
    // Ten columns have the eighth argument true: Title, MiddleName, Suffix, PhoneNumber,
    // PhoneNumberType, EmailAddress, AddressLine2, TerritoryName, TerritoryGroup and SalesQuota.
    _Title=new DBOMSqlSharp.SqlColumn<string>(this,null,"Title",16,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _FirstName=new DBOMSqlSharp.SqlColumn<string>(this,null,"FirstName",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _MiddleName=new DBOMSqlSharp.SqlColumn<string>(this,null,"MiddleName",100,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _LastName=new DBOMSqlSharp.SqlColumn<string>(this,null,"LastName",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _Suffix=new DBOMSqlSharp.SqlColumn<string>(this,null,"Suffix",20,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _JobTitle=new DBOMSqlSharp.SqlColumn<string>(this,null,"JobTitle",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _PhoneNumber=new DBOMSqlSharp.SqlColumn<string>(this,null,"PhoneNumber",50,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _PhoneNumberType=new DBOMSqlSharp.SqlColumn<string>(this,null,"PhoneNumberType",100,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _EmailAddress=new DBOMSqlSharp.SqlColumn<string>(this,null,"EmailAddress",100,0,"Latin1_General_100_CS_AS",false,true,false,false);
    // EmailPromotion and BusinessEntityID are the two int columns, and they are built with the
    // same 4 and 10 arguments.
    _EmailPromotion=new DBOMSqlSharp.SqlColumn<System.Nullable<int>>(this,null,"EmailPromotion",4,10,"",false,false,false,false);
    // The two address lines differ only in name and in the eighth argument, which is true for
    // AddressLine2 alone.
    _AddressLine1=new DBOMSqlSharp.SqlColumn<string>(this,null,"AddressLine1",120,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _AddressLine2=new DBOMSqlSharp.SqlColumn<string>(this,null,"AddressLine2",120,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _City=new DBOMSqlSharp.SqlColumn<string>(this,null,"City",60,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _StateProvinceName=new DBOMSqlSharp.SqlColumn<string>(this,null,"StateProvinceName",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _PostalCode=new DBOMSqlSharp.SqlColumn<string>(this,null,"PostalCode",30,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _CountryRegionName=new DBOMSqlSharp.SqlColumn<string>(this,null,"CountryRegionName",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    // TerritoryName and TerritoryGroup are the last string columns; like every string column here,
    // they pass the same collation name.
    _TerritoryName=new DBOMSqlSharp.SqlColumn<string>(this,null,"TerritoryName",100,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _TerritoryGroup=new DBOMSqlSharp.SqlColumn<string>(this,null,"TerritoryGroup",100,0,"Latin1_General_100_CS_AS",false,true,false,false);
    // The three decimal columns share the same 8 and 19 arguments and differ only in name and in
    // the eighth argument, which is true for SalesQuota alone.
    _SalesQuota=new DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>(this,null,"SalesQuota",8,19,"",false,true,false,false);
    _SalesYTD=new DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>(this,null,"SalesYTD",8,19,"",false,false,false,false);
    _SalesLastYear=new DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>(this,null,"SalesLastYear",8,19,"",false,false,false,false);
        }
        /// <summary>
        /// Static, so one counter serves all vSalesPerson instances; it starts at zero when the
        /// class is first used.
        /// </summary>
        static int InstanceCount=0;
        }
}

/*
 * Describes a database view as an object whose eleven columns are typed SqlColumn objects. The
 * constructor lets SqlView's constructor run, then advances a static per-class counter to give the
 * instance its own instanceName, then creates every column with this view as owner. Each column
 * sits in a private field that only the constructor writes and is handed out by a get-only
 * property, so a caller sees the same column object for the life of the instance. Every instance
 * takes its connection string from MIRAVELServer.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
    public class vEmployeeDepartmentHistory : DBOMSqlSharp.SqlView
    {
    private DBOMSqlSharp.SqlColumn<System.Nullable<int>>_BusinessEntityID;
    private DBOMSqlSharp.SqlColumn<string>_Title;
    private DBOMSqlSharp.SqlColumn<string>_FirstName;
    private DBOMSqlSharp.SqlColumn<string>_MiddleName;
    private DBOMSqlSharp.SqlColumn<string>_LastName;
    private DBOMSqlSharp.SqlColumn<string>_Suffix;
    private DBOMSqlSharp.SqlColumn<string>_Shift;
    private DBOMSqlSharp.SqlColumn<string>_Department;
    private DBOMSqlSharp.SqlColumn<string>_GroupName;
    private DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>_StartDate;
    private DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>_EndDate;
    public DBOMSqlSharp.SqlColumn<System.Nullable<int>> BusinessEntityID { get { return _BusinessEntityID; } }
    public DBOMSqlSharp.SqlColumn<string> Title { get { return _Title; } }
    public DBOMSqlSharp.SqlColumn<string> FirstName { get { return _FirstName; } }
    public DBOMSqlSharp.SqlColumn<string> MiddleName { get { return _MiddleName; } }
    public DBOMSqlSharp.SqlColumn<string> LastName { get { return _LastName; } }
    public DBOMSqlSharp.SqlColumn<string> Suffix { get { return _Suffix; } }
    public DBOMSqlSharp.SqlColumn<string> Shift { get { return _Shift; } }
    public DBOMSqlSharp.SqlColumn<string> Department { get { return _Department; } }
    public DBOMSqlSharp.SqlColumn<string> GroupName { get { return _GroupName; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>> StartDate { get { return _StartDate; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>> EndDate { get { return _EndDate; } }
    /// <summary>
    /// Evaluated on every read, so each instance reports whatever MIRAVELServer.ConnectionString
    /// holds at that moment.
    /// </summary>
    public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
    public vEmployeeDepartmentHistory():base("vEmployeeDepartmentHistory","vEmployeeDepartmentHistory","5","HumanResources"){
    // InstanceCount is static, so it counts constructions of this class alone; the other generated
    // classes keep their own counters.
    InstanceCount++;
    // If schema_name and name hold HumanResources and vEmployeeDepartmentHistory, the third
    // instance is named HumanResources_vEmployeeDepartmentHistory_3; the name is set before any
    // column exists.
    instanceName=schema_name+"_"+name+"_"+InstanceCount.ToString();
    _BusinessEntityID=new DBOMSqlSharp.SqlColumn<System.Nullable<int>>(this,null,"BusinessEntityID",4,10,"",false,false,false,false);
    // Of the eleven columns, the eighth argument is true only for Title, MiddleName, Suffix and
    // EndDate; string columns pass a collation name, the others an empty string.
    _Title=new DBOMSqlSharp.SqlColumn<string>(this,null,"Title",16,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _FirstName=new DBOMSqlSharp.SqlColumn<string>(this,null,"FirstName",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _MiddleName=new DBOMSqlSharp.SqlColumn<string>(this,null,"MiddleName",100,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _LastName=new DBOMSqlSharp.SqlColumn<string>(this,null,"LastName",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _Suffix=new DBOMSqlSharp.SqlColumn<string>(this,null,"Suffix",20,0,"Latin1_General_100_CS_AS",false,true,false,false);
    _Shift=new DBOMSqlSharp.SqlColumn<string>(this,null,"Shift",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _Department=new DBOMSqlSharp.SqlColumn<string>(this,null,"Department",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _GroupName=new DBOMSqlSharp.SqlColumn<string>(this,null,"GroupName",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _StartDate=new DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>(this,null,"StartDate",3,10,"",false,false,false,false);
    _EndDate=new DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>(this,null,"EndDate",3,10,"",false,true,false,false);
        }
        /// <summary>
        /// Starts at zero when the class is first used and is only ever incremented, so the numbers
        /// keep growing for the life of the process.
        /// </summary>
        static int InstanceCount=0;
        }
}

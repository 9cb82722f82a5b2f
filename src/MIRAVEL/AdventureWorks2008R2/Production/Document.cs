/*
 * Describes a table of fourteen columns as an object: twelve plain SqlColumn objects, one
 * foreign-key column typed by the Employee class, and one SqlBlobColumn. The parameterless
 * constructor runs SqlTable's constructor, numbers the instance through a static per-class
 * counter, and creates every column with this table as owner. The other constructor chains to it,
 * so both paths give the same setup. Columns live in private fields set only in that constructor
 * and are exposed by get-only properties, and every instance reads its connection string from
 * MIRAVELServer.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
    public class Document : DBOMSqlSharp.SqlTable
    {
    private DBOMSqlSharp.SqlColumn<string>_DocumentNode;
    private DBOMSqlSharp.SqlColumn<System.Nullable<short>>_DocumentLevel;
    private DBOMSqlSharp.SqlColumn<string>_Title;
    /// <summary>
    /// Carries the Employee class as its generic argument, which is what ties this column to that
    /// table's class rather than its name.
    /// </summary>
    private DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.HumanResources.Employee>_Owner;
    private DBOMSqlSharp.SqlColumn<System.Nullable<bool>>_FolderFlag;
    private DBOMSqlSharp.SqlColumn<string>_FileName;
    private DBOMSqlSharp.SqlColumn<string>_FileExtension;
    private DBOMSqlSharp.SqlColumn<string>_Revision;
    private DBOMSqlSharp.SqlColumn<System.Nullable<int>>_ChangeNumber;
    private DBOMSqlSharp.SqlColumn<System.Nullable<byte>>_Status;
    private DBOMSqlSharp.SqlColumn<string>_DocumentSummary;
    /// <summary>
    /// Named Document_Column because C# forbids a member with the same name as its enclosing class
    /// Document; the column name passed at construction is still Document.
    /// </summary>
    private DBOMSqlSharp.SqlBlobColumn _Document_Column;
    private DBOMSqlSharp.SqlColumn<System.Nullable<System.Guid>>_rowguid;
    private DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>_ModifiedDate;
    public DBOMSqlSharp.SqlColumn<string> DocumentNode { get { return _DocumentNode; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<short>> DocumentLevel { get { return _DocumentLevel; } }
    public DBOMSqlSharp.SqlColumn<string> Title { get { return _Title; } }
    public DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.HumanResources.Employee> Owner { get { return _Owner; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<bool>> FolderFlag { get { return _FolderFlag; } }
    public DBOMSqlSharp.SqlColumn<string> FileName { get { return _FileName; } }
    public DBOMSqlSharp.SqlColumn<string> FileExtension { get { return _FileExtension; } }
    public DBOMSqlSharp.SqlColumn<string> Revision { get { return _Revision; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<int>> ChangeNumber { get { return _ChangeNumber; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<byte>> Status { get { return _Status; } }
    public DBOMSqlSharp.SqlColumn<string> DocumentSummary { get { return _DocumentSummary; } }
    public SqlBlobColumn Document_Column { get { return _Document_Column; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<System.Guid>> rowguid { get { return _rowguid; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>> ModifiedDate { get { return _ModifiedDate; } }
    /// <summary>
    /// Re-read from MIRAVELServer on each access; all Document instances share it.
    /// </summary>
    public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
    public Document():base("Document","Document","7","Production"){
    // Document's own static counter, so other tables in the same namespace are numbered
    // separately.
    InstanceCount++;
    // With schema_name Production and name Document, the second instance is named
    // Production_Document_2; the name is set before the columns that receive this as owner are
    // created.
    instanceName=schema_name+"_"+name+"_"+InstanceCount.ToString();
    _DocumentNode=new DBOMSqlSharp.SqlColumn<string>(this,null,"DocumentNode",892,0,"",false,false,false,false);
    // DocumentLevel is the only column here whose last flag is true, and it is one of two, with
    // DocumentSummary, whose eighth argument is true.
    _DocumentLevel=new DBOMSqlSharp.SqlColumn<System.Nullable<short>>(this,null,"DocumentLevel",2,5,"",false,true,false,true);
    _Title=new DBOMSqlSharp.SqlColumn<string>(this,null,"Title",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
    // Foreign-key columns take a shorter argument list than SqlColumn: owner, null, name, two
    // numbers, a collation and a single flag.
    _Owner=new DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.HumanResources.Employee>(this,null,"Owner",4,10,"",false);
    _FolderFlag=new DBOMSqlSharp.SqlColumn<System.Nullable<bool>>(this,null,"FolderFlag",1,1,"",false,false,false,false);
    _FileName=new DBOMSqlSharp.SqlColumn<string>(this,null,"FileName",800,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _FileExtension=new DBOMSqlSharp.SqlColumn<string>(this,null,"FileExtension",16,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _Revision=new DBOMSqlSharp.SqlColumn<string>(this,null,"Revision",10,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _ChangeNumber=new DBOMSqlSharp.SqlColumn<System.Nullable<int>>(this,null,"ChangeNumber",4,10,"",false,false,false,false);
    _Status=new DBOMSqlSharp.SqlColumn<System.Nullable<byte>>(this,null,"Status",1,3,"",false,false,false,false);
    _DocumentSummary=new DBOMSqlSharp.SqlColumn<string>(this,null,"DocumentSummary",-1,0,"Latin1_General_100_CS_AS",false,true,false,false);
    // The blob column takes no numeric arguments at all, only owner, null, the column name, an
    // empty string and a flag.
    _Document_Column=new DBOMSqlSharp.SqlBlobColumn(this,null,"Document","",true);
    _rowguid=new DBOMSqlSharp.SqlColumn<System.Nullable<System.Guid>>(this,null,"rowguid",16,0,"",false,false,false,false);
    _ModifiedDate=new DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>(this,null,"ModifiedDate",8,23,"",false,false,false,false);
        }
        /// <summary>
        /// Runs the parameterless constructor first, so an instance built this way also advances
        /// InstanceCount and gets the full set of columns.
        /// </summary>
        public Document(System.Nullable<int> id):this(){
        }
        /// <summary>
        /// Shared by all Document instances, whichever constructor built them, and only ever
        /// incremented.
        /// </summary>
        static int InstanceCount=0;
        }
}

/*
 * Describes a table of nine columns as an object built from DBOMSqlSharp column types, one of them
 * a foreign-key column typed by the Product class. Construction runs SqlTable's constructor,
 * advances a static per-class counter to form instanceName, then creates each column with this
 * table as owner. Columns sit in private fields written only by that constructor and are read
 * through get-only properties. A second constructor taking a nullable int chains to the first, so
 * it yields the same column setup.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
    public class TransactionHistory : DBOMSqlSharp.SqlTable
    {
    private DBOMSqlSharp.SqlColumn<System.Nullable<int>>_TransactionID;
    /// <summary>
    /// ProductID is held as a foreign-key column typed by the Product class instead of a plain
    /// nullable int column.
    /// </summary>
    private DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.Production.Product>_ProductID;
    private DBOMSqlSharp.SqlColumn<System.Nullable<int>>_ReferenceOrderID;
    private DBOMSqlSharp.SqlColumn<System.Nullable<int>>_ReferenceOrderLineID;
    private DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>_TransactionDate;
    private DBOMSqlSharp.SqlColumn<string>_TransactionType;
    private DBOMSqlSharp.SqlColumn<System.Nullable<int>>_Quantity;
    private DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>_ActualCost;
    private DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>_ModifiedDate;
    public DBOMSqlSharp.SqlColumn<System.Nullable<int>> TransactionID { get { return _TransactionID; } }
    public DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.Production.Product> ProductID { get { return _ProductID; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<int>> ReferenceOrderID { get { return _ReferenceOrderID; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<int>> ReferenceOrderLineID { get { return _ReferenceOrderLineID; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>> TransactionDate { get { return _TransactionDate; } }
    public DBOMSqlSharp.SqlColumn<string> TransactionType { get { return _TransactionType; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<int>> Quantity { get { return _Quantity; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<decimal>> ActualCost { get { return _ActualCost; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>> ModifiedDate { get { return _ModifiedDate; } }
    /// <summary>
    /// Evaluated on each read, so every TransactionHistory instance sees the current
    /// MIRAVELServer.ConnectionString.
    /// </summary>
    public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
    public TransactionHistory():base("TransactionHistory","TransactionHistory","7","Production"){
    InstanceCount++;
    // If schema_name and name hold Production and TransactionHistory, the third instance gets
    // Production_TransactionHistory_3.
    instanceName=schema_name+"_"+name+"_"+InstanceCount.ToString();
    // TransactionID is the only column in this table built with the ninth argument true.
    _TransactionID=new DBOMSqlSharp.SqlColumn<System.Nullable<int>>(this,null,"TransactionID",4,10,"",false,false,true,false);
    _ProductID=new DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.Production.Product>(this,null,"ProductID",4,10,"",false);
    _ReferenceOrderID=new DBOMSqlSharp.SqlColumn<System.Nullable<int>>(this,null,"ReferenceOrderID",4,10,"",false,false,false,false);
    _ReferenceOrderLineID=new DBOMSqlSharp.SqlColumn<System.Nullable<int>>(this,null,"ReferenceOrderLineID",4,10,"",false,false,false,false);
    _TransactionDate=new DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>(this,null,"TransactionDate",8,23,"",false,false,false,false);
    // TransactionType is the only string column here, so it alone carries a collation name; the
    // numeric and date columns pass an empty string.
    _TransactionType=new DBOMSqlSharp.SqlColumn<string>(this,null,"TransactionType",2,0,"Latin1_General_100_CS_AS",false,false,false,false);
    _Quantity=new DBOMSqlSharp.SqlColumn<System.Nullable<int>>(this,null,"Quantity",4,10,"",false,false,false,false);
    _ActualCost=new DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>(this,null,"ActualCost",8,19,"",false,false,false,false);
    _ModifiedDate=new DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>(this,null,"ModifiedDate",8,23,"",false,false,false,false);
        }
        /// <summary>
        /// Chains to the parameterless constructor, which does all the counting and column setup.
        /// </summary>
        public TransactionHistory(System.Nullable<int> id):this(){
        }
        /// <summary>
        /// Starts at zero and is shared by every TransactionHistory instance, including those made
        /// through the nullable-int constructor.
        /// </summary>
        static int InstanceCount=0;
        }
}

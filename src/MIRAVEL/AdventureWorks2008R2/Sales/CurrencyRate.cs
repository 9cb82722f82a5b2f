/*
 * Describes a table of seven columns as an object, two of them foreign-key columns that are both
 * typed by the Currency class. Construction runs SqlTable's constructor, advances a per-class
 * static counter for instanceName, and creates each column with this table as owner. A constructor
 * taking a nullable int only chains to it. Columns are private fields set once there and exposed
 * through get-only properties.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    public class CurrencyRate : DBOMSqlSharp.SqlTable
    {
    private DBOMSqlSharp.SqlColumn<System.Nullable<int>>_CurrencyRateID;
    private DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>_CurrencyRateDate;
    /// <summary>
    /// Both currency-code columns share the Currency type argument, so only their names,
    /// FromCurrencyCode and ToCurrencyCode, tell them apart.
    /// </summary>
    private DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.Sales.Currency>_FromCurrencyCode;
    private DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.Sales.Currency>_ToCurrencyCode;
    private DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>_AverageRate;
    private DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>_EndOfDayRate;
    private DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>_ModifiedDate;
    public DBOMSqlSharp.SqlColumn<System.Nullable<int>> CurrencyRateID { get { return _CurrencyRateID; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>> CurrencyRateDate { get { return _CurrencyRateDate; } }
    public DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.Sales.Currency> FromCurrencyCode { get { return _FromCurrencyCode; } }
    public DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.Sales.Currency> ToCurrencyCode { get { return _ToCurrencyCode; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<decimal>> AverageRate { get { return _AverageRate; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<decimal>> EndOfDayRate { get { return _EndOfDayRate; } }
    public DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>> ModifiedDate { get { return _ModifiedDate; } }
    public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
    public CurrencyRate():base("CurrencyRate","CurrencyRate","9","Sales"){
    InstanceCount++;
    // For a first instance with schema_name Sales and name CurrencyRate, this gives
    // Sales_CurrencyRate_1.
    instanceName=schema_name+"_"+name+"_"+InstanceCount.ToString();
    // CurrencyRateID is the only column in this table built with the ninth argument true.
    _CurrencyRateID=new DBOMSqlSharp.SqlColumn<System.Nullable<int>>(this,null,"CurrencyRateID",4,10,"",false,false,true,false);
    _CurrencyRateDate=new DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>(this,null,"CurrencyRateDate",8,23,"",false,false,false,false);
    // Unlike the integer foreign keys in the other tables, these two pass a collation name and a
    // zero as the second number.
    _FromCurrencyCode=new DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.Sales.Currency>(this,null,"FromCurrencyCode",6,0,"Latin1_General_100_CS_AS",false);
    _ToCurrencyCode=new DBOMSqlSharp.SqlForeignKeyColumn<global::MIRAVEL.AdventureWorks2008R2.Sales.Currency>(this,null,"ToCurrencyCode",6,0,"Latin1_General_100_CS_AS",false);
    _AverageRate=new DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>(this,null,"AverageRate",8,19,"",false,false,false,false);
    _EndOfDayRate=new DBOMSqlSharp.SqlColumn<System.Nullable<decimal>>(this,null,"EndOfDayRate",8,19,"",false,false,false,false);
    _ModifiedDate=new DBOMSqlSharp.SqlColumn<System.Nullable<System.DateTime>>(this,null,"ModifiedDate",8,23,"",false,false,false,false);
        }
        /// <summary>
        /// Delegates entirely to the parameterless constructor.
        /// </summary>
        public CurrencyRate(System.Nullable<int> id):this(){
        }
        /// <summary>
        /// Counts every CurrencyRate construction, including those made through the nullable-int
        /// constructor.
        /// </summary>
        static int InstanceCount=0;
        }
}

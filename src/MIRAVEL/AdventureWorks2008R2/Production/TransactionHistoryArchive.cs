/*
 * Describes a transaction archive table as a SqlTable subclass with nine plain SqlColumn members
 * and no foreign-key or blob columns. The base constructor sets schema_name and name first. The
 * constructor then raises the class's own static counter, builds instanceName from those three
 * parts, and creates each column bound to this table. The properties only return the column
 * objects made there, and the connection string comes from MIRAVELServer.
 */
#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8618, CS8625, CS8613, CS8714, CS8629, CS8597, CS8622, CS8604
using MIRAVEL;
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;
using System.Linq.Expressions;
namespace MIRAVEL.AdventureWorks2008R2.Production
{
   public class TransactionHistoryArchive : SqlTable
   {
      /// <summary>
      /// ProductID here is a plain int? column, not a SqlForeignKeyColumn, so it carries no typed
      /// link to a product class.
      /// </summary>
      public SqlColumn<int?> TransactionID { get { return _TransactionID;} }
      public SqlColumn<int?> ProductID { get { return _ProductID;} }
      public SqlColumn<int?> ReferenceOrderID { get { return _ReferenceOrderID;} }
      public SqlColumn<int?> ReferenceOrderLineID { get { return _ReferenceOrderLineID;} }
      public SqlColumn<DateTime?> TransactionDate { get { return _TransactionDate;} }
      public SqlColumn<string> TransactionType { get { return _TransactionType;} }
      public SqlColumn<int?> Quantity { get { return _Quantity;} }
      public SqlColumn<decimal?> ActualCost { get { return _ActualCost;} }
      public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate;} }

       public override string ConnectionString {
            get {
                return MIRAVELServer.ConnectionString;
            }
        }
       /// <summary>
       /// Per-class static count used to make each instanceName distinct.
       /// </summary>
       private static int InstanceCount = 0;

         SqlColumn<int?> _TransactionID;
         SqlColumn<int?> _ProductID;
         SqlColumn<int?> _ReferenceOrderID;
         SqlColumn<int?> _ReferenceOrderLineID;
         SqlColumn<DateTime?> _TransactionDate;
         SqlColumn<string> _TransactionType;
         SqlColumn<int?> _Quantity;
         SqlColumn<decimal?> _ActualCost;
         SqlColumn<DateTime?> _ModifiedDate;


        public TransactionHistoryArchive() : base(@"TransactionHistoryArchive", "TransactionHistoryArchive", "7", "Production")
        {
            InstanceCount++;
            // Example: if the base sets schema_name to Production, the second object built is
            // named Production_TransactionHistoryArchive_2.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            _TransactionID = new SqlColumn<int?>(this, null, "TransactionID", 4, 10);
            _ProductID = new SqlColumn<int?>(this, null, "ProductID", 4, 10);
            _ReferenceOrderID = new SqlColumn<int?>(this, null, "ReferenceOrderID", 4, 10);
            _ReferenceOrderLineID = new SqlColumn<int?>(this, null, "ReferenceOrderLineID", 4, 10);
            _TransactionDate = new SqlColumn<DateTime?>(this, null, "TransactionDate", 8, 23);
            _TransactionType = new SqlColumn<string>(this, null, "TransactionType", 2, 0, "Latin1_General_100_CS_AS");
            _Quantity = new SqlColumn<int?>(this, null, "Quantity", 4, 10);
            // ActualCost passes 8, 19, the same pair as the decimal? money columns in
            // SalesOrderHeader; every int? column here passes 4, 10 and every DateTime? column
            // passes 8, 23.
            _ActualCost = new SqlColumn<decimal?>(this, null, "ActualCost", 8, 19);
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23);
        }

        public TransactionHistoryArchive(int? id) : this() { }
   }
}

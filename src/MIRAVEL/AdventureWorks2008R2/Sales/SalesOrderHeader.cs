/*
 * Describes an order header table as a SqlTable subclass with twenty-six column objects, eight of
 * them foreign keys typed by the table classes they point to. The constructor raises a per-class
 * static count and builds instanceName from schema_name, name and that count. It then creates
 * every column with this table as owner, in the same order the properties are declared. The
 * properties only hand out those objects, and the connection string is shared with the other
 * tables through MIRAVELServer.
 */
#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8618, CS8625, CS8613, CS8714, CS8629, CS8597, CS8622, CS8604
using MIRAVEL;
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;
using System.Linq.Expressions;
using MIRAVEL.AdventureWorks2008R2.Person;
using MIRAVEL.AdventureWorks2008R2.Purchasing;
namespace MIRAVEL.AdventureWorks2008R2.Sales
{
   public class SalesOrderHeader : SqlTable
   {
      public SqlColumn<int?> SalesOrderID { get { return _SalesOrderID;} }
      /// <summary>
      /// RevisionNumber and Status are the byte? columns, and both pass 1, 3, a pair no other
      /// column type in these files uses.
      /// </summary>
      public SqlColumn<byte?> RevisionNumber { get { return _RevisionNumber;} }
      public SqlColumn<DateTime?> OrderDate { get { return _OrderDate;} }
      public SqlColumn<DateTime?> DueDate { get { return _DueDate;} }
      public SqlColumn<DateTime?> ShipDate { get { return _ShipDate;} }
      public SqlColumn<byte?> Status { get { return _Status;} }
      public SqlColumn<bool?> OnlineOrderFlag { get { return _OnlineOrderFlag;} }
      public SqlColumn<string> SalesOrderNumber { get { return _SalesOrderNumber;} }
      public SqlColumn<string> PurchaseOrderNumber { get { return _PurchaseOrderNumber;} }
      public SqlColumn<string> AccountNumber { get { return _AccountNumber;} }
      /// <summary>
      /// Of the eight key columns, SalesPersonID, TerritoryID, CreditCardID and CurrencyRateID pass
      /// an extra empty string and true; CustomerID, both address keys and ShipMethodID do not.
      /// </summary>
      public SqlForeignKeyColumn<Customer> CustomerID { get { return _CustomerID;} }
      public SqlForeignKeyColumn<SalesPerson> SalesPersonID { get { return _SalesPersonID;} }
      public SqlForeignKeyColumn<SalesTerritory> TerritoryID { get { return _TerritoryID;} }
      /// <summary>
      /// BillToAddressID and ShipToAddressID both point at Address, so the type parameter alone
      /// cannot tell them apart; code must pick the right column by its property.
      /// </summary>
      public SqlForeignKeyColumn<Address> BillToAddressID { get { return _BillToAddressID;} }
      public SqlForeignKeyColumn<Address> ShipToAddressID { get { return _ShipToAddressID;} }
      public SqlForeignKeyColumn<ShipMethod> ShipMethodID { get { return _ShipMethodID;} }
      public SqlForeignKeyColumn<CreditCard> CreditCardID { get { return _CreditCardID;} }
      public SqlColumn<string> CreditCardApprovalCode { get { return _CreditCardApprovalCode;} }
      public SqlForeignKeyColumn<CurrencyRate> CurrencyRateID { get { return _CurrencyRateID;} }
      public SqlColumn<decimal?> SubTotal { get { return _SubTotal;} }
      public SqlColumn<decimal?> TaxAmt { get { return _TaxAmt;} }
      public SqlColumn<decimal?> Freight { get { return _Freight;} }
      public SqlColumn<decimal?> TotalDue { get { return _TotalDue;} }
      public SqlColumn<string> Comment { get { return _Comment;} }
      public SqlColumn<Guid?> rowguid { get { return _rowguid;} }
      public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate;} }

       public override string ConnectionString {
            get {
                return MIRAVELServer.ConnectionString;
            }
        }
       /// <summary>
       /// Static, so it is shared by all SalesOrderHeader objects. It goes up in the constructor
       /// and never down.
       /// </summary>
       private static int InstanceCount = 0;

         SqlColumn<int?> _SalesOrderID;
         SqlColumn<byte?> _RevisionNumber;
         SqlColumn<DateTime?> _OrderDate;
         SqlColumn<DateTime?> _DueDate;
         SqlColumn<DateTime?> _ShipDate;
         SqlColumn<byte?> _Status;
         SqlColumn<bool?> _OnlineOrderFlag;
         SqlColumn<string> _SalesOrderNumber;
         SqlColumn<string> _PurchaseOrderNumber;
         SqlColumn<string> _AccountNumber;
            SqlForeignKeyColumn<Customer> _CustomerID;
            SqlForeignKeyColumn<SalesPerson> _SalesPersonID;
            SqlForeignKeyColumn<SalesTerritory> _TerritoryID;
            SqlForeignKeyColumn<Address> _BillToAddressID;
            SqlForeignKeyColumn<Address> _ShipToAddressID;
            SqlForeignKeyColumn<ShipMethod> _ShipMethodID;
            SqlForeignKeyColumn<CreditCard> _CreditCardID;
         SqlColumn<string> _CreditCardApprovalCode;
            SqlForeignKeyColumn<CurrencyRate> _CurrencyRateID;
         SqlColumn<decimal?> _SubTotal;
         SqlColumn<decimal?> _TaxAmt;
         SqlColumn<decimal?> _Freight;
         SqlColumn<decimal?> _TotalDue;
         SqlColumn<string> _Comment;
         SqlColumn<Guid?> _rowguid;
         SqlColumn<DateTime?> _ModifiedDate;


        public SalesOrderHeader() : base(@"SalesOrderHeader", "SalesOrderHeader", "9", "Sales")
        {
            // Increment before building the name so the first instance gets suffix 1. The count
            // never drops, so no suffix is used twice.
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // SalesOrderID has the same tail as ProductPhotoID in ProductPhoto: an empty string,
            // false, false, then true.
            _SalesOrderID = new SqlColumn<int?>(this, null, "SalesOrderID", 4, 10, "", false, false, true);
            _RevisionNumber = new SqlColumn<byte?>(this, null, "RevisionNumber", 1, 3);
            _OrderDate = new SqlColumn<DateTime?>(this, null, "OrderDate", 8, 23);
            _DueDate = new SqlColumn<DateTime?>(this, null, "DueDate", 8, 23);
            // ShipDate is the only DateTime? column here with the extra "", false, true tail.
            // PurchaseOrderNumber, AccountNumber, CreditCardApprovalCode and Comment carry the
            // same tail after their collation.
            _ShipDate = new SqlColumn<DateTime?>(this, null, "ShipDate", 8, 23, "", false, true);
            _Status = new SqlColumn<byte?>(this, null, "Status", 1, 3);
            _OnlineOrderFlag = new SqlColumn<bool?>(this, null, "OnlineOrderFlag", 1, 1);
            // SalesOrderNumber and TotalDue are the only two columns here whose fourth trailing
            // flag is true.
            _SalesOrderNumber = new SqlColumn<string>(this, null, "SalesOrderNumber", 50, 0, "Latin1_General_100_CS_AS", false, false, false, true);
            _PurchaseOrderNumber = new SqlColumn<string>(this, null, "PurchaseOrderNumber", 50, 0, "Latin1_General_100_CS_AS", false, true);
            _AccountNumber = new SqlColumn<string>(this, null, "AccountNumber", 30, 0, "Latin1_General_100_CS_AS", false, true);
            _CustomerID = new SqlForeignKeyColumn<Customer>(this, null, "CustomerID", 4, 10);
            _SalesPersonID = new SqlForeignKeyColumn<SalesPerson>(this, null, "SalesPersonID", 4, 10, "", true);
            _TerritoryID = new SqlForeignKeyColumn<SalesTerritory>(this, null, "TerritoryID", 4, 10, "", true);
            _BillToAddressID = new SqlForeignKeyColumn<Address>(this, null, "BillToAddressID", 4, 10);
            _ShipToAddressID = new SqlForeignKeyColumn<Address>(this, null, "ShipToAddressID", 4, 10);
            _ShipMethodID = new SqlForeignKeyColumn<ShipMethod>(this, null, "ShipMethodID", 4, 10);
            _CreditCardID = new SqlForeignKeyColumn<CreditCard>(this, null, "CreditCardID", 4, 10, "", true);
            _CreditCardApprovalCode = new SqlColumn<string>(this, null, "CreditCardApprovalCode", 15, 0, "Latin1_General_100_CS_AS", false, true);
            _CurrencyRateID = new SqlForeignKeyColumn<CurrencyRate>(this, null, "CurrencyRateID", 4, 10, "", true);
            // SubTotal, TaxAmt, Freight and TotalDue all pass 8, 19, like ActualCost in
            // TransactionHistoryArchive.
            _SubTotal = new SqlColumn<decimal?>(this, null, "SubTotal", 8, 19);
            _TaxAmt = new SqlColumn<decimal?>(this, null, "TaxAmt", 8, 19);
            _Freight = new SqlColumn<decimal?>(this, null, "Freight", 8, 19);
            _TotalDue = new SqlColumn<decimal?>(this, null, "TotalDue", 8, 19, "", false, false, false, true);
            // Comment has the largest length argument of the string columns here, 256.
            _Comment = new SqlColumn<string>(this, null, "Comment", 256, 0, "Latin1_General_100_CS_AS", false, true);
            _rowguid = new SqlColumn<Guid?>(this, null, "rowguid", 16, 0);
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23);
        }

        /// <summary>
        /// Yields the same columns and naming as the parameterless constructor, and each call
        /// advances the shared count.
        /// </summary>
        public SalesOrderHeader(int? id) : this() { }
   }
}

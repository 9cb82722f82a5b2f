/*
 * Describes a currency table as a SqlTable subclass with three columns, built in the constructor
 * and exposed through getter-only properties. The constructor names the instance from schema_name,
 * name and a per-class count, then creates each column with this table as its owner. The
 * connection string is shared through MIRAVELServer.
 */
#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8618, CS8625, CS8613, CS8714, CS8629, CS8597, CS8622, CS8604
using MIRAVEL;
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;
using System.Linq.Expressions;
using MIRAVEL.AdventureWorks2008R2.Person;
namespace MIRAVEL.AdventureWorks2008R2.Sales
{
   public class Currency : SqlTable
   {
      public SqlColumn<string> CurrencyCode { get { return _CurrencyCode;} }
      public SqlColumn<string> Name { get { return _Name;} }
      public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate;} }

       public override string ConnectionString {
            get {
                return MIRAVELServer.ConnectionString;
            }
        }
       /// <summary>
       /// Counts constructions for this class only; other tables keep their own
       /// counts.
       /// </summary>
       private static int InstanceCount = 0;

         SqlColumn<string> _CurrencyCode;
         SqlColumn<string> _Name;
         SqlColumn<DateTime?> _ModifiedDate;


        public Currency() : base(@"Currency", "Currency", "9", "Sales")
        {
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // CurrencyCode is a plain string column like Name, not a key-column type, and both
            // pass the same collation text.
            _CurrencyCode = new SqlColumn<string>(this, null, "CurrencyCode", 6, 0, "Latin1_General_100_CS_AS");
            _Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS");
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23);
        }

        /// <summary>
        /// Gives the same object as new Currency() and advances the count by one.
        /// </summary>
        public Currency(int? id) : this() { }
   }
}

/*
 * Describes a link table between people and credit cards. Its two key columns are
 * SqlForeignKeyColumn members typed by Person.Person and CreditCard, and it also holds a
 * ModifiedDate column. The constructor follows the same steps as the other tables: count, name,
 * then build each column owned by this table.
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
   public class PersonCreditCard : SqlTable
   {
      /// <summary>
      /// Person.Person is needed because, inside the Sales namespace, a bare Person resolves to the
      /// sibling namespace MIRAVEL.AdventureWorks2008R2.Person before any using directive is tried.
      /// </summary>
      public SqlForeignKeyColumn<Person.Person> BusinessEntityID { get { return _BusinessEntityID;} }
      public SqlForeignKeyColumn<CreditCard> CreditCardID { get { return _CreditCardID;} }
      public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate;} }

       public override string ConnectionString {
            get {
                return MIRAVELServer.ConnectionString;
            }
        }
       private static int InstanceCount = 0;

            SqlForeignKeyColumn<Person.Person> _BusinessEntityID;
            SqlForeignKeyColumn<CreditCard> _CreditCardID;
         SqlColumn<DateTime?> _ModifiedDate;


        public PersonCreditCard() : base(@"PersonCreditCard", "PersonCreditCard", "9", "Sales")
        {
            InstanceCount++;
            // Example: after two instances the next one is named from schema "Sales" as
            // Sales_PersonCreditCard_3 once schema_name and name hold those values.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            _BusinessEntityID = new SqlForeignKeyColumn<Person.Person>(this, null, "BusinessEntityID", 4, 10);
            _CreditCardID = new SqlForeignKeyColumn<CreditCard>(this, null, "CreditCardID", 4, 10);
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23);
        }

        /// <summary>
        /// Delegates wholly to the parameterless constructor.
        /// </summary>
        public PersonCreditCard(int? id) : this() { }
   }
}

/*
 * Maps the Sales.CountryRegionCurrency table onto SqlTable as two foreign-key columns plus a
 * modification date. Each instance is named from a static counter, and the connection string is
 * read from MIRAVELServer.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    public class CountryRegionCurrency : SqlTable
    {
         private SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Person.CountryRegion> _CountryRegionCode;
         private SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Sales.Currency> _CurrencyCode;
         private SqlColumn
            <System.Nullable<System.DateTime>> _ModifiedDate;
         public SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Person.CountryRegion> CountryRegionCode { get { return _CountryRegionCode; } }
         public SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Sales.Currency> CurrencyCode { get { return _CurrencyCode; } }
         public SqlColumn
            <System.Nullable<System.DateTime>> ModifiedDate { get { return _ModifiedDate; } }

        public override string ConnectionString
        {
            get
            {
                return MIRAVEL.AdventureWorks2008R2.MIRAVELServer.ConnectionString;
            }
        }

        public CountryRegionCurrency()
            : base("CountryRegionCurrency", "CountryRegionCurrency", "9", "Sales")
        {
            // The first instance becomes "Sales_CountryRegionCurrency_1". The counter is raised
            // before the name is built.
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

              // Both code columns are foreign keys to CountryRegion and Currency. They are built
              // with NullInt32 as their null value and with the collation name passed through,
              // unlike the date column.
              _CountryRegionCode = new SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Person.CountryRegion>(this, NullInt32, "CountryRegionCode", 6, 0, "Latin1_General_100_CS_AS", false);
              _CurrencyCode = new SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Sales.Currency>(this, NullInt32, "CurrencyCode", 6, 0, "Latin1_General_100_CS_AS", false);
              _ModifiedDate = new SqlColumn
            <System.Nullable<System.DateTime>>(this, NullDateTime, "ModifiedDate", 8, 23, "", false, false, false, false);

        }
        /// <summary>
        /// Ignores id and only runs the parameterless constructor.
        /// </summary>
        public CountryRegionCurrency(Nullable<System.Int32> id)
            : this()
        {

        }
        private static int InstanceCount = 0;
	}

}

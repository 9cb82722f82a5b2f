/*
 * Maps a table in the Sales schema made of two foreign-key columns and a modification date. Each
 * instance numbers itself from a class-wide counter to get a name such as
 * Sales_SalesOrderHeaderSalesReason_1. It then builds its own column objects with this instance as
 * parent and null values.
 */
using System;

using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Sales 
{
    /// <summary>
    /// The class of the SQL Sales.SalesOrderHeaderSalesReason (cluster table).
    /// </summary>
    public class SalesOrderHeaderSalesReason : SqlTable
    {
        private DBOMSqlSharp.SqlForeignKeyColumn<SalesOrderHeader> _SalesOrderID;
		private DBOMSqlSharp.SqlForeignKeyColumn<SalesReason>      _SalesReasonID;
		private DBOMSqlSharp.SqlColumn<Nullable<DateTime>>         _ModifiedDate;

        #region Column Properties

        public DBOMSqlSharp.SqlForeignKeyColumn<SalesOrderHeader> SalesOrderID 
        { 
            get 
            { 
                return _SalesOrderID; 
            } 
        } 
        
        public DBOMSqlSharp.SqlForeignKeyColumn<SalesReason> SalesReasonID 
        { 
            get 
            { 
                return _SalesReasonID; 
            } 
        } 
        
        public DBOMSqlSharp.SqlColumn<Nullable<DateTime>> ModifiedDate 
        { 
            get 
            { 
                return _ModifiedDate; 
            } 
        } 
        #endregion

        public override string ConnectionString
        {
            get 
            { 
			    return MIRAVELServer.ConnectionString; 
            }
        }

        public SalesOrderHeaderSalesReason()
            :
            base("SalesOrderHeaderSalesReason", "SalesOrderHeaderSalesReason", "9", "Sales")
		{
		    InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

			// Both foreign keys are non-nullable int? columns with maxLength 4 and precision 10.
			// SqlForeignKeyColumn sets their primary key, identity and computed flags to false.
			_SalesOrderID = new DBOMSqlSharp.SqlForeignKeyColumn<SalesOrderHeader>(this, null, "SalesOrderID", 4, 10, "", false);
			_SalesReasonID = new DBOMSqlSharp.SqlForeignKeyColumn<SalesReason>(this, null, "SalesReasonID", 4, 10, "", false);
			_ModifiedDate = new DBOMSqlSharp.SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
		}

		/// <summary>
		/// Delegates to the parameterless constructor, so the setup is the same.
		/// </summary>
		public SalesOrderHeaderSalesReason(int? id) 
			:
            this()
		{
		}

		/// <summary>
		/// Shared by all instances of this class only.
		/// </summary>
		private static int InstanceCount = 0;
    }
}

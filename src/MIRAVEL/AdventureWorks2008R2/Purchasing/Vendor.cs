/*
 * Maps a vendor table to a typed object with eight read-only column objects built in the
 * constructor. The key column is a foreign key column typed to BusinessEntity in another schema's
 * namespace, so its type is written fully qualified. Instances share the server class's connection
 * string and receive a name from a static counter that only grows.
 */
using System;

using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Purchasing
{
	public class Vendor : SqlTable
	{
#region Columns
		private SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.BusinessEntity> _BusinessEntityID;
		public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.BusinessEntity> BusinessEntityID { get { return _BusinessEntityID; } }
		private SqlColumn<string> _AccountNumber;
		public SqlColumn<string> AccountNumber { get { return _AccountNumber; } }
		private SqlColumn<string> _Name;
		public SqlColumn<string> Name { get { return _Name; } }
		private SqlColumn<byte?> _CreditRating;
		public SqlColumn<byte?> CreditRating { get { return _CreditRating; } }
		private SqlColumn<bool?> _PreferredVendorStatus;
		public SqlColumn<bool?> PreferredVendorStatus { get { return _PreferredVendorStatus; } }
		private SqlColumn<bool?> _ActiveFlag;
		public SqlColumn<bool?> ActiveFlag { get { return _ActiveFlag; } }
		private SqlColumn<string> _PurchasingWebServiceURL;
		public SqlColumn<string> PurchasingWebServiceURL { get { return _PurchasingWebServiceURL; } }
		private SqlColumn<DateTime?> _ModifiedDate;
		public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
#endregion Columns
		private static int InstanceCount = 0;
#region Constructors
		public override string ConnectionString { get => MIRAVELServer.ConnectionString; }
		public Vendor()
			: base("Vendor", "Vendor", "8", "Purchasing")
		{
			InstanceCount++;
			// Gives each Vendor a name such as "Purchasing_Vendor_1", taken from the per-type
			// counter.
			instanceName = schema_name+"_"+name+"_"+InstanceCount;
			// The foreign key column constructor takes a single trailing flag, unlike the plain
			// columns, which take four.
			_BusinessEntityID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.BusinessEntity>(this, default(int?), "BusinessEntityID", 4, 10, "", false);
			_AccountNumber = new SqlColumn<string>(this, default(string), "AccountNumber", 30, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_Name = new SqlColumn<string>(this, default(string), "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			// Byte and bool columns, like the date column, leave the collation argument empty;
			// only the three string columns name one.
			_CreditRating = new SqlColumn<byte?>(this, default(byte?), "CreditRating", 1, 3, "", false, false, false, false);
			_PreferredVendorStatus = new SqlColumn<bool?>(this, default(bool?), "PreferredVendorStatus", 1, 1, "", false, false, false, false);
			_ActiveFlag = new SqlColumn<bool?>(this, default(bool?), "ActiveFlag", 1, 1, "", false, false, false, false);
			// Of the plain columns only this one passes true as its sixth argument; the other six
			// pass false in all four flags.
			_PurchasingWebServiceURL = new SqlColumn<string>(this, default(string), "PurchasingWebServiceURL", 2048, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
		}
		public Vendor(int? id)
			: this()
		{
		}
#endregion Constructors
	}
}

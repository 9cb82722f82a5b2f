/*
 * Maps one table as a typed object. Each column is a read-only column object created in the
 * constructor and bound to this instance, and the key column is a foreign key column typed to
 * Person. Every instance takes its connection string from the shared server class and its name
 * from a per-type counter.
 */
using System;

using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Person
{
	public class EmailAddress : SqlTable
	{
#region Columns
		private SqlForeignKeyColumn<Person> _BusinessEntityID;
		public SqlForeignKeyColumn<Person> BusinessEntityID { get { return _BusinessEntityID; } }
		private SqlColumn<int?> _EmailAddressID;
		public SqlColumn<int?> EmailAddressID { get { return _EmailAddressID; } }
		private SqlColumn<string> _EmailAddress_Column;
		public SqlColumn<string> EmailAddress_Column { get { return _EmailAddress_Column; } }
		private SqlColumn<System.Guid?> _rowguid;
		public SqlColumn<System.Guid?> rowguid { get { return _rowguid; } }
		private SqlColumn<DateTime?> _ModifiedDate;
		public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
#endregion Columns
		/// <summary>
		/// The counter is static, so all EmailAddress instances share it and it only grows. It is
		/// incremented before the name is built, so the first instance gets suffix 1.
		/// </summary>
		private static int InstanceCount = 0;
#region Constructors
		public override string ConnectionString { get => MIRAVELServer.ConnectionString; }
		public EmailAddress()
			: base("EmailAddress", "EmailAddress", "6", "Person")
		{
			InstanceCount++;
			instanceName = schema_name+"_"+name+"_"+InstanceCount;
			_BusinessEntityID = new SqlForeignKeyColumn<Person>(this, default(int?), "BusinessEntityID", 4, 10, "", false);
			_EmailAddressID = new SqlColumn<int?>(this, default(int?), "EmailAddressID", 4, 10, "", false, false, true, false);
			// String columns pass a collation name, while the other columns pass an empty string
			// in that position.
			_EmailAddress_Column = new SqlColumn<string>(this, default(string), "EmailAddress", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_rowguid = new SqlColumn<Guid?>(this, default(Guid?), "rowguid", 16, 0, "", false, false, false, false);
			_ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
		}
		public EmailAddress(int? id)
			: this()
		{
		}
#endregion Constructors
	}
}

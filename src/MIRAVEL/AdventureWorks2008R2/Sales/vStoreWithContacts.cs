/*
 * Maps the Sales.vStoreWithContacts view as a SqlView, so it offers columns for reading but no
 * insert or update calls. Each of the twelve columns is held in a private field that the
 * constructor fills and is exposed by a getter-only property, the form that BaseSqlTable.Columns
 * reflects over. Retyping a property to something other than a column drops it from Columns. The
 * connection string comes from MIRAVELServer, and every constructed instance takes the next number
 * from the shared counter.
 */
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
	public class vStoreWithContacts : SqlView
	{
		/// <summary>
		/// Assigned only in the constructor, so the properties return the same column objects on
		/// every read and Columns yields a stable set.
		/// </summary>
		SqlColumn<int?> _BusinessEntityID;
		SqlColumn<string> _Name;
		SqlColumn<string> _ContactType;
		SqlColumn<string> _Title;
		SqlColumn<string> _FirstName;
		SqlColumn<string> _MiddleName;
		SqlColumn<string> _LastName;
		SqlColumn<string> _Suffix;
		SqlColumn<string> _PhoneNumber;
		SqlColumn<string> _PhoneNumberType;
		SqlColumn<string> _EmailAddress;
		SqlColumn<int?> _EmailPromotion;


		public SqlColumn<int?> BusinessEntityID { get { return _BusinessEntityID; } }
		public SqlColumn<string> Name { get { return _Name; } }
		public SqlColumn<string> ContactType { get { return _ContactType; } }
		public SqlColumn<string> Title { get { return _Title; } }
		public SqlColumn<string> FirstName { get { return _FirstName; } }
		public SqlColumn<string> MiddleName { get { return _MiddleName; } }
		public SqlColumn<string> LastName { get { return _LastName; } }
		public SqlColumn<string> Suffix { get { return _Suffix; } }
		public SqlColumn<string> PhoneNumber { get { return _PhoneNumber; } }
		public SqlColumn<string> PhoneNumberType { get { return _PhoneNumberType; } }
		public SqlColumn<string> EmailAddress { get { return _EmailAddress; } }
		public SqlColumn<int?> EmailPromotion { get { return _EmailPromotion; } }
		
		public override string ConnectionString
		{
			get { return MIRAVELServer.ConnectionString; }
		}
		
		/// <summary>
		/// Counts instances so that each one gets a numbered instanceName, for example
		/// "Sales_vStoreWithContacts_1", which drives alias generation.
		/// </summary>
		static int InstanceCount = 0;

		/// <summary>
		/// Alias candidates for this view: the name splits into v, Store, With, Contacts, giving v,
		/// vswc, svswc, then the name and instance name joined by a space; the prefix step yields
		/// nothing because the first word is one letter.
		/// </summary>
		public vStoreWithContacts() : base("vStoreWithContacts","vStoreWithContacts","9","Sales")
		{
			InstanceCount++;
			// AliasName keys the shared alias table by this string, so each instance is given its
			// own alias.
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

			// Integer columns pass an empty collation string and string columns pass
			// Latin1_General_100_CS_AS.
			_BusinessEntityID = new SqlColumn<int?>(this,null,"BusinessEntityID",4,10,"",false,false,false,false);
			_Name = new SqlColumn<string>(this,null,"Name",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
			_ContactType = new SqlColumn<string>(this,null,"ContactType",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
			// Title, MiddleName, Suffix, PhoneNumber, PhoneNumberType and EmailAddress pass true
			// as the sixth argument; the other six columns pass false.
			_Title = new SqlColumn<string>(this,null,"Title",16,0,"Latin1_General_100_CS_AS",false,true,false,false);
			_FirstName = new SqlColumn<string>(this,null,"FirstName",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
			_MiddleName = new SqlColumn<string>(this,null,"MiddleName",100,0,"Latin1_General_100_CS_AS",false,true,false,false);
			_LastName = new SqlColumn<string>(this,null,"LastName",100,0,"Latin1_General_100_CS_AS",false,false,false,false);
			_Suffix = new SqlColumn<string>(this,null,"Suffix",20,0,"Latin1_General_100_CS_AS",false,true,false,false);
			_PhoneNumber = new SqlColumn<string>(this,null,"PhoneNumber",50,0,"Latin1_General_100_CS_AS",false,true,false,false);
			_PhoneNumberType = new SqlColumn<string>(this,null,"PhoneNumberType",100,0,"Latin1_General_100_CS_AS",false,true,false,false);
			_EmailAddress = new SqlColumn<string>(this,null,"EmailAddress",100,0,"Latin1_General_100_CS_AS",false,true,false,false);
			_EmailPromotion = new SqlColumn<int?>(this,null,"EmailPromotion",4,10,"",false,false,false,false);
		}

	}
}

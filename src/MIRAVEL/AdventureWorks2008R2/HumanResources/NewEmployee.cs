/*
 * Describes a nine-column table as a SqlTable subclass. The constructor raises the shared counter,
 * names the instance, and then builds one typed SqlColumn per column with this table as owner. The
 * read-only properties hand out those column objects, and ConnectionString ties the table to the
 * MIRAVELServer setting.
 */
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
	/// <summary>SQL Table HumanResources.NewEmployee version 1.0
	///  Table includes  9 columns EmployeeID, LastName, FirstName, PhoneNumber, AddressLine1, City, State, PostalCode, CurrentFlag </summary>
	public class NewEmployee : SqlTable
	{
		#region Private Columns
		SqlColumn<int?> _EmployeeID;
		SqlColumn<string> _LastName;
		SqlColumn<string> _FirstName;
		SqlColumn<string> _PhoneNumber;
		SqlColumn<string> _AddressLine1;
		SqlColumn<string> _City;
		SqlColumn<string> _State;
		SqlColumn<string> _PostalCode;
		SqlColumn<bool?> _CurrentFlag;
		#endregion

		/// <summary>
		/// Shared by every NewEmployee; it rises in each constructor and never falls, so it
		/// counts every object made.
		/// </summary>
		private static int InstanceCount = 0;

		#region Columns
		/// <summary>
		/// Returns the same column object on every read, since the field is assigned only in the
		/// constructor and never replaced.
		/// </summary>
		public SqlColumn<int?> EmployeeID
		{
			get {return _EmployeeID;}
		}
		public SqlColumn<string> LastName
		{
			get {return _LastName;}
		}
		public SqlColumn<string> FirstName
		{
			get {return _FirstName;}
		}
		public SqlColumn<string> PhoneNumber
		{
			get {return _PhoneNumber;}
		}
		public SqlColumn<string> AddressLine1
		{
			get {return _AddressLine1;}
		}
		public SqlColumn<string> City
		{
			get {return _City;}
		}
		public SqlColumn<string> State
		{
			get {return _State;}
		}
		public SqlColumn<string> PostalCode
		{
			get {return _PostalCode;}
		}
		public SqlColumn<bool?> CurrentFlag
		{
			get {return _CurrentFlag;}
		}
		#endregion
		
		#region Constructors
		public NewEmployee()
		: base("NewEmployee", "NewEmployee", "5", "HumanResources")
		{
			InstanceCount++;
			// With the counter at 3 this gives "HumanResources_NewEmployee_3"; the counter never
			// drops, so no later instance takes that name.
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
			// Each column receives this table, the null default of its nullable type and its
			// column name. The string columns add a collation name, and the rest pass an empty
			// string.
			_EmployeeID = new SqlColumn<int?>(this, default(int?), "EmployeeID", 4, 10, "", false, false, false, false);
			_LastName = new SqlColumn<string>(this, default(string), "LastName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_FirstName = new SqlColumn<string>(this, default(string), "FirstName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			// PhoneNumber is the only column in this table whose eighth argument is true.
			_PhoneNumber = new SqlColumn<string>(this, default(string), "PhoneNumber", 50, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_AddressLine1 = new SqlColumn<string>(this, default(string), "AddressLine1", 120, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_City = new SqlColumn<string>(this, default(string), "City", 60, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_State = new SqlColumn<string>(this, default(string), "State", 6, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_PostalCode = new SqlColumn<string>(this, default(string), "PostalCode", 30, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_CurrentFlag = new SqlColumn<bool?>(this, default(bool?), "CurrentFlag", 1, 1, "", false, false, false, false);
		}
		/// <summary>
		/// Chains to the parameterless constructor, so it yields the same columns and takes the
		/// next counter value.
		/// </summary>
		public NewEmployee(int? id)
		: this()
		{
		}
		#endregion
        
        #region MIRAVELRPC

        /// <summary>
        /// Every table class shown returns this same MIRAVELServer setting rather than a value of
        /// its own.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        #endregion
	}
}

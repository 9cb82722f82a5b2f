/*
 * Describes a four-column table as a SqlTable subclass. The constructor numbers the instance and
 * builds one typed SqlColumn per column, the read-only properties return those objects, and
 * ConnectionString points at the shared MIRAVELServer setting.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
	/// <summary>SQL Table HumanResources.Department version 1.0
	///  Table includes  4 columns DepartmentID, Name, GroupName, ModifiedDate </summary>
	public class Department : SqlTable
	{
		#region Private Columns
		SqlColumn<short?> _DepartmentID;
		SqlColumn<string> _Name;
		SqlColumn<string> _GroupName;
		SqlColumn<DateTime?> _ModifiedDate;
		#endregion

		/// <summary>
		/// Shared by all Department objects and raised once per construction, so each instance name
		/// gets a different numeric suffix.
		/// </summary>
		private static int InstanceCount = 0;

		#region Columns
		public SqlColumn<short?> DepartmentID
		{
			get {return _DepartmentID;}
		}
		public SqlColumn<string> Name
		{
			get {return _Name;}
		}
		public SqlColumn<string> GroupName
		{
			get {return _GroupName;}
		}
		public SqlColumn<DateTime?> ModifiedDate
		{
			get {return _ModifiedDate;}
		}
		#endregion
		
		#region Constructors
		public Department()
		: base("Department", "Department", "5", "HumanResources")
		{
			InstanceCount++;
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
			// DepartmentID is the only column here whose ninth argument is true; string columns
			// pass a collation where the others pass an empty string.
			_DepartmentID = new SqlColumn<short?>(this, default(short?), "DepartmentID", 2, 5, "", false, false, true, false);
			_Name = new SqlColumn<string>(this, default(string), "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_GroupName = new SqlColumn<string>(this, default(string), "GroupName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_ModifiedDate = new SqlColumn<DateTime?>(this, default(DateTime?), "ModifiedDate", 8, 23, "", false, false, false, false);
		}
		/// <summary>
		/// Runs the parameterless constructor, so it builds the same columns and also advances the
		/// counter.
		/// </summary>
		public Department(int? id)
		: this()
		{
		}
		#endregion
        
        #region MIRAVELRPC

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        #endregion
	}
}

/*
 * Maps the HumanResources.JobCandidate table to a SqlTable with four typed column objects, each
 * bound to this instance and exposed through a read-only property. Every construction increments a
 * counter shared by all JobCandidate instances and uses it to give each object a distinct instance
 * name. The connection string comes from MIRAVELServer.
 */
using System;

namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
	public class JobCandidate : DBOMSqlSharp.SqlTable
	{
		/// <summary>
		/// Static, so it is shared by all instances of this class; it is only ever incremented.
		/// </summary>
		private static int InstanceCount = 0;
		#region Fields
		private DBOMSqlSharp.SqlColumn<int?> _JobCandidateID;
		/// <summary>
		/// A foreign-key column whose type argument ties it to the Employee table class.
		/// </summary>
		private DBOMSqlSharp.SqlForeignKeyColumn<Employee> _BusinessEntityID;
		private DBOMSqlSharp.SqlXmlColumn _Resume;
		private DBOMSqlSharp.SqlColumn<DateTime?> _ModifiedDate;

		#endregion
		public DBOMSqlSharp.SqlColumn<int?> JobCandidateID { get { return _JobCandidateID; } }
		public DBOMSqlSharp.SqlForeignKeyColumn<Employee> BusinessEntityID { get { return _BusinessEntityID; } }
		public DBOMSqlSharp.SqlXmlColumn Resume { get { return _Resume; } }
		public DBOMSqlSharp.SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }

		public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
		public JobCandidate()
			:
				base("JobCandidate", "JobCandidate", "5", "HumanResources")
		{
			InstanceCount++;
			// Each instance gets a distinct name built from schema, table and the count, e.g.
			// "HumanResources_JobCandidate_3" for the third instance.
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
			_JobCandidateID = new DBOMSqlSharp.SqlColumn<int?>(this, null, "JobCandidateID", 4, 10, "", false, false, true, false);
			_BusinessEntityID = new DBOMSqlSharp.SqlForeignKeyColumn<Employee>(this, null, "BusinessEntityID", 4, 10, "", true);
			_Resume = new DBOMSqlSharp.SqlXmlColumn(this, null, "Resume", true);
			_ModifiedDate = new DBOMSqlSharp.SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
		}
		/// <summary>
		/// The id argument is not used; this runs only the parameterless constructor.
		/// </summary>
		public JobCandidate(int? id)
			: this()
		{

		}
	}
}

/*
 * Describes one view as a set of typed column objects that a query layer reaches through read-only
 * properties. The constructor passes the view's name, a schema number and the schema name to the
 * base, then gives the instance a numbered name. After that it builds every column with this
 * instance as its owner, so all columns exist before any property is read. Connection details come
 * from the shared MIRAVELServer setting, not from the instance.
 */
namespace MIRAVEL.AdventureWorks2008R2.Production
{
	using System;
	using DBOMSqlSharp;
	
	
	public class vProductModelInstructions : SqlView
	{
	
		/// <summary>
		/// Shared by all instances of this class only; it is raised once per construction and never
		/// lowered, which keeps instance names distinct.
		/// </summary>
		private static int InstanceCount = 0;
	
		private SqlColumn<Nullable<int>> _ProductModelID;
	
		private SqlColumn<string> _Name;
	
		private SqlColumn<string> _Instructions;
	
		private SqlColumn<Nullable<int>> _LocationID;
	
		private SqlColumn<Nullable<decimal>> _SetupHours;
	
		private SqlColumn<Nullable<decimal>> _MachineHours;
	
		private SqlColumn<Nullable<decimal>> _LaborHours;
	
		private SqlColumn<Nullable<int>> _LotSize;
	
		private SqlColumn<string> _Step;
	
		private SqlColumn<Nullable<Guid>> _rowguid;
	
		private SqlColumn<Nullable<DateTime>> _ModifiedDate;
	
		
		public SqlColumn<Nullable<int>> ProductModelID
		{
			get
			{
				return this._ProductModelID;
			}
		}
	
		
		public SqlColumn<string> Name
		{
			get
			{
				return this._Name;
			}
		}
	
		
		public SqlColumn<string> Instructions
		{
			get
			{
				return this._Instructions;
			}
		}
	
		
		public SqlColumn<Nullable<int>> LocationID
		{
			get
			{
				return this._LocationID;
			}
		}
	
		
		public SqlColumn<Nullable<decimal>> SetupHours
		{
			get
			{
				return this._SetupHours;
			}
		}
	
		
		public SqlColumn<Nullable<decimal>> MachineHours
		{
			get
			{
				return this._MachineHours;
			}
		}
	
		
		public SqlColumn<Nullable<decimal>> LaborHours
		{
			get
			{
				return this._LaborHours;
			}
		}
	
		
		public SqlColumn<Nullable<int>> LotSize
		{
			get
			{
				return this._LotSize;
			}
		}
	
		
		public SqlColumn<string> Step
		{
			get
			{
				return this._Step;
			}
		}
	
		
		public SqlColumn<Nullable<Guid>> rowguid
		{
			get
			{
				return this._rowguid;
			}
		}
	
		
		public SqlColumn<Nullable<DateTime>> ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
		}
	
		
		/// <summary>
		/// Read on every access, so a change to MIRAVELServer.ConnectionString also reaches
		/// instances that already exist.
		/// </summary>
		public override string ConnectionString
		{
			get
			{
				return MIRAVELServer.ConnectionString;
			}
		}
	
	
		public vProductModelInstructions() : 
				base("vProductModelInstructions", "vProductModelInstructions", "7", "Production")
		{
			InstanceCount = (InstanceCount + 1);
			// For example, "Production_vProductModelInstructions_1". Numbers are not issued
			// twice.
			this.instanceName = ((schema_name + ("_" + (name + ("_" + InstanceCount.ToString()))))
						);
			// Column arguments follow a fixed pattern: owner, null, column name, two numbers, a
			// collation that is empty for non-text columns, then four flags; every Nullable<int>
			// column here gets 4 and 10, and the third flag is true only for ProductModelID.
			this._ProductModelID = new SqlColumn<Nullable<int>>(this, null, "ProductModelID", 4, 10, 
					"", false, false, true, false);
			this._Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", 
					false, false, false, false);
			// Instructions passes -1 where the other text columns pass a positive number (100 for
			// Name, 2048 for Step).
			this._Instructions = new SqlColumn<string>(this, null, "Instructions", -1, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
			this._LocationID = new SqlColumn<Nullable<int>>(this, null, "LocationID", 4, 10, 
					"", false, true, false, false);
			this._SetupHours = new SqlColumn<Nullable<decimal>>(this, null, "SetupHours", 5, 9, 
					"", false, true, false, false);
			this._MachineHours = new SqlColumn<Nullable<decimal>>(this, null, "MachineHours", 5, 9, 
					"", false, true, false, false);
			this._LaborHours = new SqlColumn<Nullable<decimal>>(this, null, "LaborHours", 5, 9, 
					"", false, true, false, false);
			this._LotSize = new SqlColumn<Nullable<int>>(this, null, "LotSize", 4, 10, 
					"", false, true, false, false);
			this._Step = new SqlColumn<string>(this, null, "Step", 2048, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
			this._rowguid = new SqlColumn<Nullable<Guid>>(this, null, "rowguid", 16, 0, 
					"", false, false, false, false);
			this._ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, 
					"", false, false, false, false);
		}
	
	
	}
}

/*
 * Maps the Production.WorkOrderRouting table onto SqlTable. The constructor builds twelve column
 * objects bound to this table instance and exposes them through read-only properties. Two of them
 * are foreign-key columns typed by the table classes they refer to. A static counter gives each
 * instance a distinct name, and the connection string comes from MIRAVELServer.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production
{
    public class WorkOrderRouting : SqlTable
    {
         /// <summary>
         /// WorkOrderID and LocationID are typed SqlForeignKeyColumn of the referenced table class
         /// rather than SqlColumn. This gives query code a typed link to WorkOrder and Location.
         /// </summary>
         private SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Production.WorkOrder> _WorkOrderID;
         private SqlColumn
            <System.Nullable<System.Int32>> _ProductID;
         private SqlColumn
            <System.Nullable<System.Int16>> _OperationSequence;
         private SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Production.Location> _LocationID;
         private SqlColumn
            <System.Nullable<System.DateTime>> _ScheduledStartDate;
         private SqlColumn
            <System.Nullable<System.DateTime>> _ScheduledEndDate;
         private SqlColumn
            <System.Nullable<System.DateTime>> _ActualStartDate;
         private SqlColumn
            <System.Nullable<System.DateTime>> _ActualEndDate;
         private SqlColumn
            <System.Nullable<decimal>> _ActualResourceHrs;
         private SqlColumn
            <System.Nullable<decimal>> _PlannedCost;
         private SqlColumn
            <System.Nullable<decimal>> _ActualCost;
         private SqlColumn
            <System.Nullable<System.DateTime>> _ModifiedDate;
         public SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Production.WorkOrder> WorkOrderID { get { return _WorkOrderID; } }
         public SqlColumn
            <System.Nullable<System.Int32>> ProductID { get { return _ProductID; } }
         public SqlColumn
            <System.Nullable<System.Int16>> OperationSequence { get { return _OperationSequence; } }
         public SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Production.Location> LocationID { get { return _LocationID; } }
         public SqlColumn
            <System.Nullable<System.DateTime>> ScheduledStartDate { get { return _ScheduledStartDate; } }
         public SqlColumn
            <System.Nullable<System.DateTime>> ScheduledEndDate { get { return _ScheduledEndDate; } }
         public SqlColumn
            <System.Nullable<System.DateTime>> ActualStartDate { get { return _ActualStartDate; } }
         public SqlColumn
            <System.Nullable<System.DateTime>> ActualEndDate { get { return _ActualEndDate; } }
         public SqlColumn
            <System.Nullable<decimal>> ActualResourceHrs { get { return _ActualResourceHrs; } }
         public SqlColumn
            <System.Nullable<decimal>> PlannedCost { get { return _PlannedCost; } }
         public SqlColumn
            <System.Nullable<decimal>> ActualCost { get { return _ActualCost; } }
         public SqlColumn
            <System.Nullable<System.DateTime>> ModifiedDate { get { return _ModifiedDate; } }

        /// <summary>
        /// Read from MIRAVELServer on each access rather than stored per instance.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVEL.AdventureWorks2008R2.MIRAVELServer.ConnectionString;
            }
        }

        public WorkOrderRouting()
            : base("WorkOrderRouting", "WorkOrderRouting", "7", "Production")
        {
            // The counter is raised before the name is built. The third instance, for example, is
            // named "Production_WorkOrderRouting_3".
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

              // Both foreign-key columns use NullInt32 as their null value and the seven-argument
              // SqlForeignKeyColumn constructor, which takes one flag instead of the four that
              // SqlColumn takes.
              _WorkOrderID = new SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Production.WorkOrder>(this, NullInt32, "WorkOrderID", 4, 10, "", false);
              _ProductID = new SqlColumn
            <System.Nullable<System.Int32>>(this, NullInt32, "ProductID", 4, 10, "", false, false, false, false);
              _OperationSequence = new SqlColumn
            <System.Nullable<System.Int16>>(this, NullInt16, "OperationSequence", 2, 5, "", false, false, false, false);
              _LocationID = new SqlForeignKeyColumn
            <MIRAVEL.AdventureWorks2008R2.Production.Location>(this, NullInt32, "LocationID", 2, 5, "", false);
              _ScheduledStartDate = new SqlColumn
            <System.Nullable<System.DateTime>>(this, NullDateTime, "ScheduledStartDate", 8, 23, "", false, false, false, false);
              _ScheduledEndDate = new SqlColumn
            <System.Nullable<System.DateTime>>(this, NullDateTime, "ScheduledEndDate", 8, 23, "", false, false, false, false);
              // ActualStartDate, ActualEndDate, ActualResourceHrs and ActualCost are the only
              // columns passing true in the second flag position. Every other SqlColumn here
              // passes false there.
              _ActualStartDate = new SqlColumn
            <System.Nullable<System.DateTime>>(this, NullDateTime, "ActualStartDate", 8, 23, "", false, true, false, false);
              _ActualEndDate = new SqlColumn
            <System.Nullable<System.DateTime>>(this, NullDateTime, "ActualEndDate", 8, 23, "", false, true, false, false);
              // Unlike Shift, CreditCard and Gloves, no column in this table passes true in the
              // third flag position.
              _ActualResourceHrs = new SqlColumn
            <System.Nullable<decimal>>(this, NullDecimal, "ActualResourceHrs", 5, 9, "", false, true, false, false);
              _PlannedCost = new SqlColumn
            <System.Nullable<decimal>>(this, NullDecimal, "PlannedCost", 8, 19, "", false, false, false, false);
              _ActualCost = new SqlColumn
            <System.Nullable<decimal>>(this, NullDecimal, "ActualCost", 8, 19, "", false, true, false, false);
              _ModifiedDate = new SqlColumn
            <System.Nullable<System.DateTime>>(this, NullDateTime, "ModifiedDate", 8, 23, "", false, false, false, false);

        }
        /// <summary>
        /// The id argument is not used. The call only chains to the parameterless constructor, so
        /// it still takes a new name from the counter.
        /// </summary>
        public WorkOrderRouting(Nullable<System.Int32> id)
            : this()
        {

        }
        /// <summary>
        /// Shared by all WorkOrderRouting instances and never reset, so instance names keep
        /// increasing for the life of the process.
        /// </summary>
        private static int InstanceCount = 0;
	}

}

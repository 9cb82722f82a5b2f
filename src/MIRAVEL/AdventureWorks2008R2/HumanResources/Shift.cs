/*
 * Maps the HumanResources.Shift table onto SqlTable. The constructor creates five typed column
 * objects bound to this table instance, and read-only properties expose them for building
 * statements. A static counter gives each new instance a distinct name. ConnectionString defers to
 * MIRAVELServer rather than holding a value of its own.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
    public class Shift : SqlTable
    {
         private SqlColumn
            <System.Nullable<System.Byte>> _ShiftID;
         private SqlColumn
            <System.String> _Name;
         private SqlColumn
            <System.Nullable<System.TimeSpan>> _StartTime;
         private SqlColumn
            <System.Nullable<System.TimeSpan>> _EndTime;
         private SqlColumn
            <System.Nullable<System.DateTime>> _ModifiedDate;
         public SqlColumn
            <System.Nullable<System.Byte>> ShiftID { get { return _ShiftID; } }
         public SqlColumn
            <System.String> Name { get { return _Name; } }
         public SqlColumn
            <System.Nullable<System.TimeSpan>> StartTime { get { return _StartTime; } }
         public SqlColumn
            <System.Nullable<System.TimeSpan>> EndTime { get { return _EndTime; } }
         public SqlColumn
            <System.Nullable<System.DateTime>> ModifiedDate { get { return _ModifiedDate; } }

        /// <summary>
        /// Reads the shared MIRAVELServer setting on every access, so changing it there affects
        /// every Shift instance.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVEL.AdventureWorks2008R2.MIRAVELServer.ConnectionString;
            }
        }

        public Shift()
            : base("Shift", "Shift", "5", "HumanResources")
        {
            InstanceCount++;
            // The instance name joins schema, table and the instance count, e.g.
            // "HumanResources_Shift_2" for the second Shift, so two copies of the table in
            // one statement get different names.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

              // Each column gets this table as owner, a null value of its own type, its column
              // name, and then numeric, collation and flag arguments interpreted by SqlColumn.
              // ShiftID is the only column here that passes true in the third flag position.
              _ShiftID = new SqlColumn
            <System.Nullable<System.Byte>>(this, NullByte, "ShiftID", 1, 3, "", false, false, true, false);
              _Name = new SqlColumn
            <System.String>(this, NullString, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
              _StartTime = new SqlColumn
            <System.Nullable<System.TimeSpan>>(this, NullTimeSpan, "StartTime", 5, 16, "", false, false, false, false);
              _EndTime = new SqlColumn
            <System.Nullable<System.TimeSpan>>(this, NullTimeSpan, "EndTime", 5, 16, "", false, false, false, false);
              _ModifiedDate = new SqlColumn
            <System.Nullable<System.DateTime>>(this, NullDateTime, "ModifiedDate", 8, 23, "", false, false, false, false);

        }
        /// <summary>
        /// The id argument is not used. This overload only runs the parameterless constructor,
        /// which still increments the counter.
        /// </summary>
        public Shift(Nullable<System.Int32> id)
            : this()
        {

        }
        /// <summary>
        /// Starts at 0 and is raised before the name is built, so the first instance gets suffix 1.
        /// It is static, so it is shared by every Shift and separate from the other table classes'
        /// counters.
        /// </summary>
        private static int InstanceCount = 0;
	}

}

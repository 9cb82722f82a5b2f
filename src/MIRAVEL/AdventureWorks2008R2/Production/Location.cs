/*
 * Maps a table in the Production schema with five columns. Each instance takes the next number
 * from a class-wide counter for its instance name. It then creates its own column objects, all
 * with null values and this instance as parent, so their SQL text is qualified through this
 * instance.
 */
using System;
using System.Data.SqlTypes;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Production 
{
    /// <summary>
    /// The class of the SQL Production.Location (table).
    /// </summary>
    public class Location : SqlTable
    {
        private DBOMSqlSharp.SqlColumn<Nullable<short>> _LocationID;
        private DBOMSqlSharp.SqlColumn<string> _Name;
        private DBOMSqlSharp.SqlColumn<Nullable<decimal>> _CostRate;
        private DBOMSqlSharp.SqlColumn<Nullable<decimal>> _Availability;
        private DBOMSqlSharp.SqlColumn<Nullable<DateTime>> _ModifiedDate;

        #region Column Properties

        public DBOMSqlSharp.SqlColumn<Nullable<short>> LocationID
        {
            get
            {
                return _LocationID;
            }
        }

        public DBOMSqlSharp.SqlColumn<string> Name
        {
            get
            {
                return _Name;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<decimal>> CostRate
        {
            get
            {
                return _CostRate;
            }
        }

        public DBOMSqlSharp.SqlColumn<Nullable<decimal>> Availability
        {
            get
            {
                return _Availability;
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

        public Location()
            :
            base("Location", "Location", "7", "Production")
        {
            InstanceCount++;
            // Built after the base constructor has set schema_name and name, e.g. the second
            // instance is Production_Location_2.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            
            // LocationID is the only identity column here, with the ninth argument true. Its short
            // type goes with maxLength 2 and precision 5.
            _LocationID = new DBOMSqlSharp.SqlColumn<Nullable<short>>(this, null, "LocationID", 2, 5, "", false, false, true, false);
            _Name = new DBOMSqlSharp.SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            // The two decimal columns differ in metadata: CostRate has maxLength 4 and precision
            // 10, Availability maxLength 5 and precision 8.
            _CostRate = new DBOMSqlSharp.SqlColumn<Nullable<decimal>>(this, null, "CostRate", 4, 10, "", false, false, false, false);
            _Availability = new DBOMSqlSharp.SqlColumn<Nullable<decimal>>(this, null, "Availability", 5, 8, "", false, false, false, false);
            _ModifiedDate = new DBOMSqlSharp.SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        /// <summary>
        /// Runs the parameterless constructor and adds nothing to it.
        /// </summary>
        public Location(Nullable<int> id)
            :
            this()
        {
        }

        /// <summary>
        /// Separate from the other mapped classes' counters, because each class declares its own
        /// static field.
        /// </summary>
        private static int InstanceCount = 0;
    }
}

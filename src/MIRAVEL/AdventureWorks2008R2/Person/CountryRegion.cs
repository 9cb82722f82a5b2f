/*
 * Maps a table in the Person schema with three columns, each created per instance with this
 * instance as parent and a null value. A class-wide counter numbers the instances to form names
 * such as Person_CountryRegion_1.
 */
using System;
using System.Data.SqlTypes;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Person 
{
    /// <summary>
    /// The class of the SQL Person.CountryRegion (table).
    /// </summary>
    public class CountryRegion : SqlTable
    {
        private DBOMSqlSharp.SqlColumn<string> _CountryRegionCode;
        private DBOMSqlSharp.SqlColumn<string> _Name;
        private DBOMSqlSharp.SqlColumn<Nullable<DateTime>> _ModifiedDate;

        #region Column Properties
        public DBOMSqlSharp.SqlColumn<string> CountryRegionCode
        {
            get
            {
                return _CountryRegionCode;
            }
        }

        public DBOMSqlSharp.SqlColumn<string> Name
        {
            get
            {
                return _Name;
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

        public CountryRegion()
            :
            base("CountryRegion", "CountryRegion", "6", "Person")
        {
            // The counter is raised before the name is built, so numbering starts at 1.
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            
            _CountryRegionCode = new DBOMSqlSharp.SqlColumn<string>(this, null, "CountryRegionCode", 6, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _Name = new DBOMSqlSharp.SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            // The date column gets maxLength 8 and precision 23. Like the other two, it is neither
            // nullable nor a key, identity or computed column.
            _ModifiedDate = new DBOMSqlSharp.SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        /// <summary>
        /// Delegates to the parameterless constructor, so it numbers the instance and builds the
        /// same columns.
        /// </summary>
        public CountryRegion(Nullable<int> id)
            :
            this()
        {
        }

        private static int InstanceCount = 0;
    }
}

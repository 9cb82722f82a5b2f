/*
 * Describes a table to the SqlTable base by passing it "PhoneNumberType" and "Person", and exposes
 * two typed columns that the constructor builds. Each instance takes a number from a class-wide
 * counter.
 */
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Person
{
    /// <summary>
    /// PhoneNumberType table
    /// </summary>
    public class PhoneNumberType : SqlTable
    {
        /// <summary>
        /// One count for the whole class, kept apart from the other tables' counters; it is never
        /// reset.
        /// </summary>
        private static int InstanceCount = 0;

        private SqlColumn<int?> _PhoneNumberTypeID;
        private SqlColumn<string> _Name;

        public SqlColumn<int?> PhoneNumberTypeID
        {
            get
            {
                return _PhoneNumberTypeID;
            }
        }

        public SqlColumn<string> Name
        {
            get
            {
                return _Name;
            }
        }

        /// <summary>
        /// Each read goes back to MIRAVELServer, which looks up the configuration and gives null if
        /// the setting is absent.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }

        public PhoneNumberType()
            : base("PhoneNumberType", "PhoneNumberType", "6", "Person")
        {
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

            _PhoneNumberTypeID = new SqlColumn<int?>(this, null, "PhoneNumberTypeID", 4, 10, "", true, false, true, false);
            _Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
        }

        /// <summary>
        /// Chaining to the parameterless constructor means this one also counts toward
        /// InstanceCount.
        /// </summary>
        public PhoneNumberType(int? id) : this()
        {
        }

    }
}

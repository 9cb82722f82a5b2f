/*
 * Describes a table to the SqlTable base by passing it "AddressType" and "Person", and exposes two
 * typed columns that the constructor builds. A class-wide counter numbers each instance.
 */
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Person
{
    /// <summary>
    /// AddressType table
    /// </summary>
    public class AddressType : SqlTable
    {
        /// <summary>
        /// Shared by every AddressType in the process and never reset; only the constructors raise
        /// it.
        /// </summary>
        private static int InstanceCount = 0;

        private SqlColumn<int?> _AddressTypeID;
        private SqlColumn<string> _Name;

        public SqlColumn<int?> AddressTypeID
        {
            get
            {
                return _AddressTypeID;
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
        /// Read from the configuration again on each access, and null when that setting is missing.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }

        public AddressType()
            : base("AddressType", "AddressType", "6", "Person")
        {
            InstanceCount++;
            // The base constructor has already run, so schema_name and name are set; the third
            // instance gets the suffix "_3".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

            _AddressTypeID = new SqlColumn<int?>(this, null, "AddressTypeID", 4, 10, "", true, false, true, false);
            _Name = new SqlColumn<string>(this, null, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
        }

        public AddressType(int? id) : this()
        {
        }

    }
}

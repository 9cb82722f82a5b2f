/*
 * Maps the Person ContactType table onto SqlTable with an ID, a name and a modification date
 * column. It follows the same steps as the other table classes: count the instance in its own
 * static counter, build the numbered instanceName, create the columns bound to this instance, and
 * take the connection string from MIRAVELServer.
 */
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Person
{
    /// <summary>
    /// ContactType table
    /// </summary>
    public class ContactType : SqlTable
    {
        /// <summary>
        /// Counts instances so each new object gets a distinct instanceName suffix; it only
        /// rises.
        /// </summary>
        private static int InstanceCount = 0;

        private SqlColumn<int?> _ContactTypeID;
        private SqlColumn<string> _Name;
        private SqlColumn<DateTime?> _ModifiedDate;

        public SqlColumn<int?> ContactTypeID
        {
            get
            {
                return _ContactTypeID;
            }
		}

        public SqlColumn<string> Name
        {
            get
            {
                return _Name;
            }
		}

        public SqlColumn<DateTime?> ModifiedDate
        {
            get
            {
                return _ModifiedDate;
            }
		}

		/// <summary>
		/// Shared by every instance, not stored per object.
		/// </summary>
		public override string ConnectionString
		{
			get
			{
				return MIRAVELServer.ConnectionString;
			}
		}

        public ContactType()
            : base("ContactType", "ContactType", "6", "Person")
        {
            InstanceCount++;
			// With schema "Person" and name "ContactType", the third instance is named
			// "Person_ContactType_3".
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

            // ContactTypeID is the only column here that passes true in the third flag.
            _ContactTypeID = new SqlColumn<int?>(this, null, "ContactTypeID", 4, 10, "", false, false, true, false);
            _Name = new SqlColumn<string>(this, null,  "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            // Like the ID column, the date passes an empty collation; only Name carries one.
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        /// <summary>
        /// The id argument is never used, so this builds the same object as the parameterless
        /// constructor.
        /// </summary>
        public ContactType(int? id) : this() 
        {
        }

    }
}

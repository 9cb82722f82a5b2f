/*
 * Maps the HumanResources NewEmployee2 table onto SqlTable with nine typed columns, exposed
 * through read-only properties. Each constructor call raises a class-wide static counter, builds a
 * numbered instanceName from it, then creates fresh column objects owned by this instance, so no
 * two instances share columns. The connection string comes from MIRAVELServer rather than from the
 * instance. The int? constructor does exactly what the parameterless one does.
 */
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
    /// <summary>
    /// NewEmployee2 table
    /// </summary>
    public class NewEmployee2 : SqlTable
    {
        /// <summary>
        /// Shared by every NewEmployee2 and separate from other table classes' counters; it goes up
        /// on each construction and is never lowered here.
        /// </summary>
        private static int InstanceCount = 0;

        private SqlColumn<int?> _BusinessEntityID;
        private SqlColumn<string> _LastName;
        private SqlColumn<string> _FirstName;
        private SqlColumn<string> _PhoneNumber;
        private SqlColumn<string> _AddressLine1;
        private SqlColumn<string> _City;
        private SqlColumn<string> _State;
        private SqlColumn<string> _PostalCode;
        private SqlColumn<bool?> _CurrentFlag;

        /// <summary>
        /// Each column property returns the field the constructor set, so it is non-null once
        /// construction finishes and cannot be replaced from outside.
        /// </summary>
        public SqlColumn<int?> BusinessEntityID
        {
            get
            {
                return _BusinessEntityID;
            }
		}

        public SqlColumn<string> LastName
        {
            get
            {
                return _LastName;
            }
		}

        public SqlColumn<string> FirstName
        {
            get
            {
                return _FirstName;
            }
		}

        public SqlColumn<string> PhoneNumber
        {
            get
            {
                return _PhoneNumber;
            }
		}

        public SqlColumn<string> AddressLine1
        {
            get
            {
                return _AddressLine1;
            }
		}

        public SqlColumn<string> City
        {
            get
            {
                return _City;
            }
		}

        public SqlColumn<string> State
        {
            get
            {
                return _State;
            }
		}

        public SqlColumn<string> PostalCode
        {
            get
            {
                return _PostalCode;
            }
		}

        public SqlColumn<bool?> CurrentFlag
        {
            get
            {
                return _CurrentFlag;
            }
		}

		/// <summary>
		/// Every instance returns the same shared value from MIRAVELServer.
		/// </summary>
		public override string ConnectionString
		{
			get
			{
				return MIRAVELServer.ConnectionString;
			}
		}

        public NewEmployee2()
            : base("NewEmployee2", "NewEmployee2", "5", "HumanResources")
        {
            InstanceCount++;
			// For the first instance this gives "HumanResources_NewEmployee2_1"; schema_name
			// and name must already be set by the base constructor.
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

            // Each column is passed this table, tying it to this instance; the numeric and flag
            // arguments are passed through to SqlColumn as given.
            _BusinessEntityID = new SqlColumn<int?>(this, null, "BusinessEntityID", 4, 10, "", false, false, false, false);
            // Every string column uses the case- and accent-sensitive collation
            // Latin1_General_100_CS_AS, while the int and bool columns pass an empty collation.
            _LastName = new SqlColumn<string>(this, null,  "LastName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _FirstName = new SqlColumn<string>(this, null,  "FirstName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            // PhoneNumber is the only column here that passes true in the second flag; every other
            // column passes false in all four.
            _PhoneNumber = new SqlColumn<string>(this, null,  "PhoneNumber", 50, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _AddressLine1 = new SqlColumn<string>(this, null,  "AddressLine1", 120, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _City = new SqlColumn<string>(this, null,  "City", 60, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _State = new SqlColumn<string>(this, null,  "State", 6, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _PostalCode = new SqlColumn<string>(this, null,  "PostalCode", 30, 0, "Latin1_General_100_CS_AS", false, false, false, false);
            _CurrentFlag = new SqlColumn<bool?>(this, null, "CurrentFlag", 1, 1, "", false, false, false, false);
        }

        /// <summary>
        /// The id argument is ignored; the call behaves like new NewEmployee2() and still raises
        /// the counter once.
        /// </summary>
        public NewEmployee2(int? id) : this() 
        {
        }

    }
}

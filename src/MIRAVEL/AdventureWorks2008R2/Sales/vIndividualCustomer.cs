/*
 * Maps a database view of individual customers to an object with eighteen read-only columns.
 * Unlike the table classes, it derives from SqlView and has only a parameterless constructor. That
 * constructor passes fixed names to the base, raises a static counter to build a name for the
 * instance, and creates every column. Each column starts with no value. The connection string is
 * taken from MIRAVELServer on each access.
 */
using System;
using DBOMSqlSharp;
namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    /// <summary>
    /// The base class here is SqlView, not SqlTable. The counter, naming and ConnectionString
    /// override follow the same steps as the table classes.
    /// </summary>
    public class vIndividualCustomer : DBOMSqlSharp.SqlView
    {
        /// <summary>
        /// This getter, like the others, has no setter, so callers can read the column object but
        /// cannot replace it.
        /// </summary>
        public SqlColumn<System.Nullable<int>> BusinessEntityID
        {
            get
            {
                return _BusinessEntityID;
            }
        }
        public SqlColumn<string> Title
        {
            get
            {
                return _Title;
            }
        }
        public SqlColumn<string> FirstName
        {
            get
            {
                return _FirstName;
            }
        }
        public SqlColumn<string> MiddleName
        {
            get
            {
                return _MiddleName;
            }
        }
        public SqlColumn<string> LastName
        {
            get
            {
                return _LastName;
            }
        }
        public SqlColumn<string> Suffix
        {
            get
            {
                return _Suffix;
            }
        }
        public SqlColumn<string> PhoneNumber
        {
            get
            {
                return _PhoneNumber;
            }
        }
        public SqlColumn<string> PhoneNumberType
        {
            get
            {
                return _PhoneNumberType;
            }
        }
        public SqlColumn<string> EmailAddress
        {
            get
            {
                return _EmailAddress;
            }
        }
        public SqlColumn<System.Nullable<int>> EmailPromotion
        {
            get
            {
                return _EmailPromotion;
            }
        }
        public SqlColumn<string> AddressType
        {
            get
            {
                return _AddressType;
            }
        }
        public SqlColumn<string> AddressLine1
        {
            get
            {
                return _AddressLine1;
            }
        }
        public SqlColumn<string> AddressLine2
        {
            get
            {
                return _AddressLine2;
            }
        }
        public SqlColumn<string> City
        {
            get
            {
                return _City;
            }
        }
        public SqlColumn<string> StateProvinceName
        {
            get
            {
                return _StateProvinceName;
            }
        }
        public SqlColumn<string> PostalCode
        {
            get
            {
                return _PostalCode;
            }
        }
        public SqlColumn<string> CountryRegionName
        {
            get
            {
                return _CountryRegionName;
            }
        }
        /// <summary>
        /// Demographics is an SqlXmlColumn, the same column type as Diagram in Illustration. It is
        /// built with null and a single true flag.
        /// </summary>
        public SqlXmlColumn Demographics
        {
            get
            {
                return _Demographics;
            }
        }
        /// <summary>
        /// Each get reads MIRAVELServer again, so this view always uses whatever connection string
        /// the table classes are using at that moment.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }
        /// <summary>
        /// This class has no constructor taking an id, so this one is the only way to create an
        /// instance.
        /// </summary>
        public vIndividualCustomer() : base("vIndividualCustomer", "vIndividualCustomer", "9", "Sales")
        {
            // The counter is shared by all instances of this class. It goes up here and never comes
            // down, so it counts every instance made.
            InstanceCount++;
            // The name is schema, view name and counter joined by underscores, for example
            // schema_name_name_3, so no two instances share it.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // Passing null here and passing new Nullable<int>() in the table classes give the same
            // empty starting value. Even boxed, an empty Nullable<int> becomes null. Unlike the
            // table classes, no column here has true as its last flag, including BusinessEntityID.
            _BusinessEntityID = new SqlColumn<System.Nullable<int>>(this, null, "BusinessEntityID", 4, 10, "", false, false, false);
            // Title, MiddleName, Suffix, PhoneNumber, PhoneNumberType, EmailAddress and
            // AddressLine2 are the columns with true as the second-to-last flag. The other string
            // columns pass false.
            _Title = new SqlColumn<string>(this, null, "Title", 16, 0, "Latin1_General_100_CS_AS", false, true, false);
            // Every string column in this view uses Latin1_General_100_CS_AS, so text compares
            // case- and accent-sensitively. The two int columns pass an empty string for the
            // collation.
            _FirstName = new SqlColumn<string>(this, null, "FirstName", 100, 0, "Latin1_General_100_CS_AS", false, false, false);
            _MiddleName = new SqlColumn<string>(this, null, "MiddleName", 100, 0, "Latin1_General_100_CS_AS", false, true, false);
            _LastName = new SqlColumn<string>(this, null, "LastName", 100, 0, "Latin1_General_100_CS_AS", false, false, false);
            _Suffix = new SqlColumn<string>(this, null, "Suffix", 20, 0, "Latin1_General_100_CS_AS", false, true, false);
            _PhoneNumber = new SqlColumn<string>(this, null, "PhoneNumber", 50, 0, "Latin1_General_100_CS_AS", false, true, false);
            _PhoneNumberType = new SqlColumn<string>(this, null, "PhoneNumberType", 100, 0, "Latin1_General_100_CS_AS", false, true, false);
            _EmailAddress = new SqlColumn<string>(this, null, "EmailAddress", 100, 0, "Latin1_General_100_CS_AS", false, true, false);
            // EmailPromotion is the only column besides BusinessEntityID that holds a
            // Nullable<int> rather than a string or XML.
            _EmailPromotion = new SqlColumn<System.Nullable<int>>(this, null, "EmailPromotion", 4, 10, "", false, false, false);
            _AddressType = new SqlColumn<string>(this, null, "AddressType", 100, 0, "Latin1_General_100_CS_AS", false, false, false);
            _AddressLine1 = new SqlColumn<string>(this, null, "AddressLine1", 120, 0, "Latin1_General_100_CS_AS", false, false, false);
            _AddressLine2 = new SqlColumn<string>(this, null, "AddressLine2", 120, 0, "Latin1_General_100_CS_AS", false, true, false);
            _City = new SqlColumn<string>(this, null, "City", 60, 0, "Latin1_General_100_CS_AS", false, false, false);
            _StateProvinceName = new SqlColumn<string>(this, null, "StateProvinceName", 100, 0, "Latin1_General_100_CS_AS", false, false, false);
            _PostalCode = new SqlColumn<string>(this, null, "PostalCode", 30, 0, "Latin1_General_100_CS_AS", false, false, false);
            _CountryRegionName = new SqlColumn<string>(this, null, "CountryRegionName", 100, 0, "Latin1_General_100_CS_AS", false, false, false);
            _Demographics = new SqlXmlColumn(this, null, "Demographics", true);
        }
        private SqlColumn<System.Nullable<int>> _BusinessEntityID;
        private SqlColumn<string> _Title;
        private SqlColumn<string> _FirstName;
        private SqlColumn<string> _MiddleName;
        private SqlColumn<string> _LastName;
        private SqlColumn<string> _Suffix;
        private SqlColumn<string> _PhoneNumber;
        private SqlColumn<string> _PhoneNumberType;
        private SqlColumn<string> _EmailAddress;
        private SqlColumn<System.Nullable<int>> _EmailPromotion;
        private SqlColumn<string> _AddressType;
        private SqlColumn<string> _AddressLine1;
        private SqlColumn<string> _AddressLine2;
        private SqlColumn<string> _City;
        private SqlColumn<string> _StateProvinceName;
        private SqlColumn<string> _PostalCode;
        private SqlColumn<string> _CountryRegionName;
        private SqlXmlColumn _Demographics;
        /// <summary>
        /// The counter starts at 0 and is raised before use, so view instance names are numbered
        /// from 1.
        /// </summary>
        private static int InstanceCount = 0;
    }
}

/*
 * Maps a database view in the HumanResources schema to an object whose column objects are used to
 * build SQL. Each instance takes the next number from a class-wide counter to form a distinct
 * instance name. It then creates its own eighteen column objects with itself as parent. This keeps
 * the columns of two instances of the view apart where BaseSqlColumn compares parents by
 * reference. The columns start with null values and carry the metadata passed here, the properties
 * expose them read-only, and the connection string comes from a shared server setting.
 */
using System;

using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.HumanResources 
{
    /// <summary>
    /// The class of the SQL HumanResources.vEmployee (view).
    /// </summary>
    public class vEmployee : SqlView
    {
        /// <summary>
        /// Assigned only in the constructor, so a column reference taken from a property stays the
        /// same for the life of the instance.
        /// </summary>
        private DBOMSqlSharp.SqlColumn<Nullable<int>> _BusinessEntityID;
		private DBOMSqlSharp.SqlColumn<string> _Title;
		private DBOMSqlSharp.SqlColumn<string> _FirstName;
		private DBOMSqlSharp.SqlColumn<string> _MiddleName;
		private DBOMSqlSharp.SqlColumn<string> _LastName;
		private DBOMSqlSharp.SqlColumn<string> _Suffix;
		private DBOMSqlSharp.SqlColumn<string> _JobTitle;
		private DBOMSqlSharp.SqlColumn<string> _PhoneNumber;
		private DBOMSqlSharp.SqlColumn<string> _PhoneNumberType;
		private DBOMSqlSharp.SqlColumn<string> _EmailAddress;
		private DBOMSqlSharp.SqlColumn<Nullable<int>> _EmailPromotion;
		private DBOMSqlSharp.SqlColumn<string> _AddressLine1;
		private DBOMSqlSharp.SqlColumn<string> _AddressLine2;
		private DBOMSqlSharp.SqlColumn<string> _City;
		private DBOMSqlSharp.SqlColumn<string> _StateProvinceName;
		private DBOMSqlSharp.SqlColumn<string> _PostalCode;
		private DBOMSqlSharp.SqlColumn<string> _CountryRegionName;
		private DBOMSqlSharp.SqlXmlColumn _AdditionalContactInfo;

        #region Column Properties
        /// <summary>
        /// Each property returns the same column object on every read, so a Value set through it
        /// belongs to this instance only.
        /// </summary>
        public DBOMSqlSharp.SqlColumn<Nullable<int>> BusinessEntityID 
        { 
            get 
            { 
                return _BusinessEntityID; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> Title 
        { 
            get 
            { 
                return _Title; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> FirstName 
        { 
            get 
            { 
                return _FirstName; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> MiddleName 
        { 
            get 
            { 
                return _MiddleName; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> LastName 
        { 
            get 
            { 
                return _LastName; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> Suffix 
        { 
            get 
            { 
                return _Suffix; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> JobTitle 
        { 
            get 
            { 
                return _JobTitle; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> PhoneNumber 
        { 
            get 
            { 
                return _PhoneNumber; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> PhoneNumberType 
        { 
            get 
            { 
                return _PhoneNumberType; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> EmailAddress 
        { 
            get 
            { 
                return _EmailAddress; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<Nullable<int>> EmailPromotion 
        { 
            get 
            { 
                return _EmailPromotion; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> AddressLine1 
        { 
            get 
            { 
                return _AddressLine1; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> AddressLine2 
        { 
            get 
            { 
                return _AddressLine2; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> City 
        { 
            get 
            { 
                return _City; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> StateProvinceName 
        { 
            get 
            { 
                return _StateProvinceName; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> PostalCode 
        { 
            get 
            { 
                return _PostalCode; 
            } 
        }
        
        public DBOMSqlSharp.SqlColumn<string> CountryRegionName 
        { 
            get 
            { 
                return _CountryRegionName; 
            } 
        }
        
        public DBOMSqlSharp.SqlXmlColumn AdditionalContactInfo 
        { 
            get 
            { 
                return _AdditionalContactInfo; 
            } 
        }
        #endregion

        /// <summary>
        /// The same shared setting that each mapped class in these files returns.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }

        /// <summary>
        /// The base constructor gets the view name twice, the string "5" and the schema. It runs
        /// before this body, so schema_name and name are set when the instance name is built.
        /// </summary>
        public vEmployee()
            :
            base("vEmployee", "vEmployee", "5", "HumanResources")
        {
            // Incrementing before building the name makes the first instance end in _1. The
            // counter is shared by all vEmployee instances and only ever goes up.
            InstanceCount++;
            // For example, the third instance is named HumanResources_vEmployee_3.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

			// Integer columns get maxLength 4, precision 10 and an empty collation. No column here
			// is a primary key, identity or computed column.
			_BusinessEntityID = new DBOMSqlSharp.SqlColumn<Nullable<int>>(this, null, "BusinessEntityID", 4, 10, "", false, false, false, false);
			// The eighth argument marks nullability. Title, MiddleName, Suffix, PhoneNumber,
			// PhoneNumberType, EmailAddress and AddressLine2 allow NULL, and so does
			// AdditionalContactInfo.
			_Title = new DBOMSqlSharp.SqlColumn<string>(this, null, "Title", 16, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_FirstName = new DBOMSqlSharp.SqlColumn<string>(this, null, "FirstName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_MiddleName = new DBOMSqlSharp.SqlColumn<string>(this, null, "MiddleName", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_LastName = new DBOMSqlSharp.SqlColumn<string>(this, null, "LastName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_Suffix = new DBOMSqlSharp.SqlColumn<string>(this, null, "Suffix", 20, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_JobTitle = new DBOMSqlSharp.SqlColumn<string>(this, null, "JobTitle", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_PhoneNumber = new DBOMSqlSharp.SqlColumn<string>(this, null, "PhoneNumber", 50, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_PhoneNumberType = new DBOMSqlSharp.SqlColumn<string>(this, null, "PhoneNumberType", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_EmailAddress = new DBOMSqlSharp.SqlColumn<string>(this, null, "EmailAddress", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			// Declared like BusinessEntityID, and likewise not nullable.
			_EmailPromotion = new DBOMSqlSharp.SqlColumn<Nullable<int>>(this, null, "EmailPromotion", 4, 10, "", false, false, false, false);
			_AddressLine1 = new DBOMSqlSharp.SqlColumn<string>(this, null, "AddressLine1", 120, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_AddressLine2 = new DBOMSqlSharp.SqlColumn<string>(this, null, "AddressLine2", 120, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_City = new DBOMSqlSharp.SqlColumn<string>(this, null, "City", 60, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_StateProvinceName = new DBOMSqlSharp.SqlColumn<string>(this, null, "StateProvinceName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_PostalCode = new DBOMSqlSharp.SqlColumn<string>(this, null, "PostalCode", 30, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			_CountryRegionName = new DBOMSqlSharp.SqlColumn<string>(this, null, "CountryRegionName", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
			// SqlXmlColumn fixes its own length, precision and collation, so only nullability is
			// passed.
			_AdditionalContactInfo = new DBOMSqlSharp.SqlXmlColumn(this, null, "AdditionalContactInfo", true);
		}

        /// <summary>
        /// Static, so one counter serves all instances of this class, separate from the counters of
        /// the other mapped classes.
        /// </summary>
        private static int InstanceCount = 0;
    }
}

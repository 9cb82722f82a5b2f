/*
 * Defines typed SQL values that render as named query parameters, column-mapping classes for
 * several tables, and one table-valued function. Each value class takes a name from its own static
 * counter when it is built. It writes "@name" into the SQL text and supplies one SqlParameter
 * carrying the value, so the text and the parameter list match by name. SqlNull writes the keyword
 * null instead. Each mapping class builds its columns in its constructor, passing itself as owner,
 * and takes an alias from schema, name and a per-class instance counter. Every mapping class here
 * returns MIRAVELServer.ConnectionString as its ConnectionString.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DBOMSqlSharp;

namespace DBOMSqlSharp
{
    /// <summary>
    /// Base for literal value nodes: subclasses assign parameterName and supply SqlParameters, and
    /// this class turns that name into SQL text and the value into HTML.
    /// </summary>
    public class BaseSqlDataType : SqlExpression
    {
        #region Controller
        /// <summary>
        /// Assigned by the protected constructors of SqlInt, SqlDouble, SqlDate and SqlString from
        /// their counters; BaseSqlDataType and SqlNull never assign it, so there it stays null.
        /// </summary>
        protected string parameterName;

        public BaseSqlDataType() { }
        #endregion
        #region Model
        public string ParameterName
        {
            get { return parameterName; }
        }

        /// <summary>
        /// Each read creates a fresh SqlTreeNode around this value and appends it to Nodes, so
        /// reading the property twice adds two nodes.
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode n = new SqlTreeNode(null, this);
                Nodes.Add(n);
                return n;
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // For a SqlInt named Int4 the result is "@Int4"; the number itself never enters
                // the SQL text and travels only through SqlParameters.
                String s = "@" + ParameterName;
                OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }

        public override string HtmlString
        {
            get
            {
                // Where SqlString names the parameter, the HTML shows its value.
                OnSqlStringIn(this, EventArgs.Empty);
                // Reads element 0 of SqlParameters, so a subclass using this getter must supply at
                // least one parameter; the four value subclasses here each return a list of
                // exactly one.
                string html = SqlCodeHtml.Variable(SqlParameters[0].Value);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
        #endregion
    }
    /// <summary>
    /// Writes the keyword null straight into the SQL text, so it takes no counter number and sets
    /// no parameter name.
    /// </summary>
    public class SqlNull : BaseSqlDataType
    {
        #region Controller

        public SqlNull() : base() { }

        public override Object Clone()
        {
            // A shallow copy is enough because SqlNull holds no value; the other value classes
            // instead build a new instance with a new name.
            return MemberwiseClone();
        }

        /// <summary>
        /// Every SqlNull equals another; other objects are compared as in the base.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            // The result is whatever the base comparison returns; this override adds no check of
            // its own.
            return base.Equals(other);
        }
        #endregion

        #region Model
        public override String SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                String s = "null";
                OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }

        public override String HtmlString
        {
            // Overrides the base getter, which would read SqlParameters[0], and unlike SqlString
            // here raises no In/Out events.
            get { return SqlCodeHtml.Blue("null"); }
        }
        #endregion
    }
    public class SqlInt : BaseSqlDataType
    {
        #region Controller
        /// <summary>
        /// The counter is static, so every SqlInt in the process shares it. The constructor raises
        /// it and nothing lowers it, so no two values in the process get the same name.
        /// </summary>
        static int ParametersAdded = 0;
        /// <summary>
        /// Assigned only by the public constructor or by Clone's object initializer, and exposed
        /// read-only, so a SqlInt's value stays fixed after construction.
        /// </summary>
        long value;

        /// <summary>
        /// Protected, so outside code must supply a value; both the public constructor and Clone
        /// run it, so every instance, clones included, takes the next number: the first SqlInt is
        /// Int1, the second Int2.
        /// </summary>
        protected SqlInt()
        {
            ParametersAdded++;
            parameterName = "Int" + ParametersAdded.ToString();
        }

        public SqlInt(long value) : this()
        {
            this.value = value;
        }

        public override Object Clone()
        {
            // The object initializer runs the protected constructor first, so the copy gets a
            // fresh name: cloning Int1 when two SqlInts already exist yields Int3 holding the same
            // value.
            return new SqlInt { value = this.Value };
        }

        public override bool Equals(BaseSqlObject other)
        {
            // The cast runs whether or not the base check passed, so other must be a SqlInt or
            // null; any other runtime type throws InvalidCastException. When b is false, && stops
            // before i.Value is read. Parameter names take no part: Int1 and Int2 both holding 5
            // differ only by what the base decides.
            bool b = base.Equals(other);
            SqlInt i = (SqlInt)other;
            return b && Value == i.Value;
        }

        /// <summary>
        /// Lets a long, or an int through its standard widening, stand where a SqlInt is expected;
        /// each conversion builds a new instance, so writing the literal 7 twice gives two
        /// parameters, such as Int5 and Int6.
        /// </summary>
        public static implicit operator SqlInt(long i)
        {
            return new SqlInt(i);
        }
        #endregion
        #region Model
        public long Value
        {
            get { return value; }
        }

        public override List<SqlParameter> SqlParameters
        {
            get
            {
                // Builds a new one-element list on each read. Its name is the SqlString text
                // without the leading @, and it holds the boxed long.
                return new List<SqlParameter> { new SqlParameter(this.ParameterName, this.Value) };
            }
        }
        #endregion
    }
    public class SqlDouble : BaseSqlDataType
    {
        #region Controller
        /// <summary>
        /// Separate from SqlInt's counter, so the first SqlDouble is Double1 even after several
        /// SqlInts exist; the prefix keeps names from the different classes apart.
        /// </summary>
        static int ParametersAdded = 0;
        double value;

        protected SqlDouble()
        {
            // Runs for the public constructor and for Clone alike, so a clone takes the next
            // DoubleN.
            ParametersAdded++;
            parameterName = "Double" + ParametersAdded.ToString();
        }

        public SqlDouble(double value) : this()
        {
            this.value = value;
        }

        public override Object Clone()
        {
            // As in SqlInt, the copy passes through the protected constructor and so gets a new
            // DoubleN name.
            return new SqlDouble { value = this.Value };
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool b = base.Equals(other);
            SqlDouble d = (SqlDouble)other;
            // Plain double ==, so a value of NaN never equals itself and a SqlDouble holding NaN
            // is never Equal to its own clone, while 0.0 and -0.0 compare equal.
            return b && Value == d.Value;
        }

        /// <summary>
        /// Each conversion from a double creates a new parameter with its own name.
        /// </summary>
        public static implicit operator SqlDouble(double d)
        {
            return new SqlDouble(d);
        }
        #endregion
        #region Model
        public double Value
        {
            get { return value; }
        }

        public override List<SqlParameter> SqlParameters
        {
            get
            {
                // One parameter per read, carrying the boxed double under the same name that
                // SqlString prints after the @.
                return new List<SqlParameter> { new SqlParameter(this.ParameterName, this.Value) };
            }
        }
        #endregion
    }
    public class SqlDate : BaseSqlDataType
    {
        #region Controller
        /// <summary>
        /// Numbering for Date1, Date2 and so on, kept apart from the other value classes' counters.
        /// </summary>
        static int ParametersAdded = 0;
        DateTime value;

        protected SqlDate()
        {
            ParametersAdded++;
            // Clone runs this too, so no two SqlDate instances in the process share a name while
            // the counter keeps rising.
            parameterName = "Date" + ParametersAdded.ToString();
        }

        public SqlDate(DateTime value) : this()
        {
            this.value = value;
        }

        public override Object Clone()
        {
            // The clone keeps the DateTime but receives a new DateN name.
            return new SqlDate { value = this.Value };
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool b = base.Equals(other);
            SqlDate d = (SqlDate)other;
            // DateTime == compares ticks only and ignores Kind, so a UTC and a local value with
            // equal ticks compare equal here.
            return b && Value == d.Value;
        }

        /// <summary>
        /// Each conversion from a DateTime builds a new instance with the next DateN name.
        /// </summary>
        public static implicit operator SqlDate(DateTime d)
        {
            return new SqlDate(d);
        }
        #endregion
        #region Model
        public DateTime Value
        {
            get { return value; }
        }

        public override List<SqlParameter> SqlParameters
        {
            get
            {
                // One parameter per read, holding the boxed DateTime.
                return new List<SqlParameter> { new SqlParameter(this.ParameterName, this.Value) };
            }
        }
        #endregion
    }
    public class SqlString : BaseSqlDataType
    {
        #region Controller
        static int ParametersAdded = 0;
        /// <summary>
        /// May hold null, since neither the public constructor nor the implicit conversion rejects
        /// it.
        /// </summary>
        String value;

        protected SqlString()
        {
            ParametersAdded++;
            // Numbered String1, String2 and so on, apart from the other classes' counters; Clone
            // runs this as well.
            parameterName = "String" + ParametersAdded.ToString();
        }

        public SqlString(String value) : this()
        {
            this.value = value;
        }

        public override Object Clone()
        {
            // The copy shares the same string instance and takes a new StringN name.
            return new SqlString { value = this.Value };
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool b = base.Equals(other);
            SqlString s = (SqlString)other;
            // String == is ordinal and case-sensitive, so "abc" and "ABC" differ, and two null
            // values count as equal.
            return b && Value == s.Value;
        }

        /// <summary>
        /// A null string converts too, giving a SqlString whose Value is null.
        /// </summary>
        public static implicit operator SqlString(string s)
        {
            return new SqlString(s);
        }
        #endregion
        #region Model
        public string Value
        {
            get { return value; }
        }

        public override List<SqlParameter> SqlParameters
        {
            get
            {
                // The cast to object explicitly selects SqlParameter's (string, object)
                // constructor for the string value.
                return new List<SqlParameter> { new SqlParameter(this.ParameterName, (object)this.Value) };
            }
        }
        #endregion
    }
}
namespace MIRAVEL.AdventureWorks2008R2.Person
{
    /// <summary>
    /// Maps Person.BusinessEntityAddress: three foreign-key columns typed by BusinessEntity,
    /// Address and AddressType, plus rowguid and ModifiedDate.
    /// </summary>
    public class BusinessEntityAddress : SqlTable
    {
        /// <summary>
        /// Each column field is assigned once in the parameterless constructor and exposed through
        /// a read-only property below.
        /// </summary>
        SqlForeignKeyColumn<BusinessEntity> _BusinessEntityID;
        SqlForeignKeyColumn<Address> _AddressID;
        SqlForeignKeyColumn<AddressType> _AddressTypeID;
        SqlColumn<Nullable<Guid>> _rowguid;
        SqlColumn<Nullable<DateTime>> _ModifiedDate;

        public SqlForeignKeyColumn<BusinessEntity> BusinessEntityID
        {
            get { return _BusinessEntityID; }
        }

        public SqlForeignKeyColumn<Address> AddressID
        {
            get { return _AddressID; }
        }

        public SqlForeignKeyColumn<AddressType> AddressTypeID
        {
            get { return _AddressTypeID; }
        }

        public SqlColumn<Nullable<Guid>> rowguid
        {
            get { return _rowguid; }
        }

        public SqlColumn<Nullable<DateTime>> ModifiedDate
        {
            get { return _ModifiedDate; }
        }

        /// <summary>
        /// Every mapping class in this file returns the same MIRAVELServer.ConnectionString.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        public BusinessEntityAddress() : base("BusinessEntityAddress", "BusinessEntityAddress", "6", "Person")
        {
            // The counter rises before the alias is built, so numbering starts at 1.
            InstanceCount++;
            // Each instance gets a distinct alias built from schema, name and a per-class counter.
            // For example, the second instance is "Person_BusinessEntityAddress_2".
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount.ToString();
            // Columns are created after instanceName is set, and each receives this table as its
            // owner.
            _BusinessEntityID = new SqlForeignKeyColumn<BusinessEntity>(this, null, "BusinessEntityID", 4, 10, "", false);
            _AddressID = new SqlForeignKeyColumn<Address>(this, null, "AddressID", 4, 10, "", false);
            _AddressTypeID = new SqlForeignKeyColumn<AddressType>(this, null, "AddressTypeID", 4, 10, "", false);
            _rowguid = new SqlColumn<Nullable<Guid>>(this, null, "rowguid", 16, 0, "", false, false, false, false);
            _ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so it also raises InstanceCount and builds the
        /// same columns.
        /// </summary>
        public BusinessEntityAddress(int? id) : this() { }
        /// <summary>
        /// Static and per class, so each mapping class counts its own instances from 1; as a static
        /// field it is set to 0 before any instance exists, despite appearing after the
        /// constructors.
        /// </summary>
        static int InstanceCount = 0;
    }
}
namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
    /// <summary>
    /// Maps HumanResources.Employee, whose BusinessEntityID is a foreign key typed by the Person
    /// class.
    /// </summary>
    public class Employee : SqlTable
    {
        /// <summary>
        /// Fully qualified because inside MIRAVEL.AdventureWorks2008R2.HumanResources the bare name
        /// Person resolves to the sibling namespace MIRAVEL.AdventureWorks2008R2.Person, not to the
        /// class.
        /// </summary>
        SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.Person> _BusinessEntityID;
        SqlColumn<String> _NationalIDNumber;
        SqlColumn<String> _LoginID;
        SqlColumn<String> _OrganizationNode;
        SqlColumn<Nullable<Int16>> _OrganizationLevel;
        SqlColumn<String> _JobTitle;
        SqlColumn<Nullable<DateTime>> _BirthDate;
        SqlColumn<String> _MaritalStatus;
        SqlColumn<String> _Gender;
        SqlColumn<Nullable<DateTime>> _HireDate;
        SqlColumn<Nullable<Boolean>> _SalariedFlag;
        SqlColumn<Nullable<Int16>> _VacationHours;
        SqlColumn<Nullable<Int16>> _SickLeaveHours;
        SqlColumn<Nullable<Boolean>> _CurrentFlag;
        SqlColumn<Nullable<Guid>> _rowguid;
        SqlColumn<Nullable<DateTime>> _ModifiedDate;
        
        public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.Person> BusinessEntityID
        { 
            get { return _BusinessEntityID; } 
        }

        public SqlColumn<String> NationalIDNumber
        { 
            get { return _NationalIDNumber; } 
        }

        public SqlColumn<String> LoginID
        { 
            get { return _LoginID; } 
        }

        public SqlColumn<String> OrganizationNode
        { 
            get { return _OrganizationNode; } 
        }

        public SqlColumn<Nullable<Int16>> OrganizationLevel
        { 
            get { return _OrganizationLevel; } 
        }

        public SqlColumn<String> JobTitle
        { 
            get { return _JobTitle; } 
        }

        public SqlColumn<Nullable<DateTime>> BirthDate
        { 
            get { return _BirthDate; } 
        }

        public SqlColumn<String> MaritalStatus
        { 
            get { return _MaritalStatus; } 
        }

        public SqlColumn<String> Gender
        { 
            get { return _Gender; } 
        }

        public SqlColumn<Nullable<DateTime>> HireDate
        { 
            get { return _HireDate; } 
        }

        public SqlColumn<Nullable<Boolean>> SalariedFlag
        { 
            get { return _SalariedFlag; } 
        }

        public SqlColumn<Nullable<Int16>> VacationHours
        { 
            get { return _VacationHours; } 
        }

        public SqlColumn<Nullable<Int16>> SickLeaveHours
        { 
            get { return _SickLeaveHours; } 
        }

        public SqlColumn<Nullable<Boolean>> CurrentFlag
        { 
            get { return _CurrentFlag; } 
        }

        public SqlColumn<Nullable<Guid>> rowguid
        { 
            get { return _rowguid; } 
        }

        public SqlColumn<Nullable<DateTime>> ModifiedDate
        { 
            get { return _ModifiedDate; } 
        }

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        public Employee() : base("Employee", "Employee", "5", "HumanResources")
        {
            // The first Employee gets the alias HumanResources_Employee_1, the next
            // HumanResources_Employee_2.
            InstanceCount++;
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount.ToString();
            _BusinessEntityID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.Person>(this, null, "BusinessEntityID", 4, 10, "", false);
            // Text columns pass the SQL Server collation name Latin1_General_100_CS_AS; non-text
            // columns pass an empty string in that position.
            _NationalIDNumber = new SqlColumn<String>(this, null,"NationalIDNumber",30, 0, "Latin1_General_100_CS_AS",false, false, false, false);
            _LoginID = new SqlColumn<String>(this, null,"LoginID",512, 0, "Latin1_General_100_CS_AS",false, false, false, false);
            _OrganizationNode = new SqlColumn<String>(this, null,"OrganizationNode",892, 0, "",false, true, false, false);
            _OrganizationLevel = new SqlColumn<Nullable<Int16>>(this, null,"OrganizationLevel",2, 5, "",false, true, false, true);
            _JobTitle = new SqlColumn<String>(this, null,"JobTitle",100, 0, "Latin1_General_100_CS_AS",false, false, false, false);
            _BirthDate = new SqlColumn<Nullable<DateTime>>(this, null,"BirthDate",3, 10, "",false, false, false, false);
            _MaritalStatus = new SqlColumn<String>(this, null,"MaritalStatus",2, 0, "Latin1_General_100_CS_AS",false, false, false, false);
            _Gender = new SqlColumn<String>(this, null,"Gender",2, 0, "Latin1_General_100_CS_AS",false, false, false, false);
            _HireDate = new SqlColumn<Nullable<DateTime>>(this, null,"HireDate",3, 10, "",false, false, false, false);
            _SalariedFlag = new SqlColumn<Nullable<Boolean>>(this, null,"SalariedFlag",1, 1, "",false, false, false, false);
            _VacationHours = new SqlColumn<Nullable<Int16>>(this, null,"VacationHours",2, 5, "",false, false, false, false);
            _SickLeaveHours = new SqlColumn<Nullable<Int16>>(this, null,"SickLeaveHours",2, 5, "",false, false, false, false);
            _CurrentFlag = new SqlColumn<Nullable<Boolean>>(this, null,"CurrentFlag",1, 1, "",false, false, false, false);
            _rowguid = new SqlColumn<Nullable<Guid>>(this, null,"rowguid",16, 0, "",false, false, false, false);
            _ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, null,"ModifiedDate",8, 23, "",false, false, false, false);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so it counts as an instance like any other.
        /// </summary>
        public Employee(int? id) : this() { }
        /// <summary>
        /// Kept apart from the other classes' counters, so Employee aliases number independently.
        /// </summary>
        static int InstanceCount=0;
    }
}
namespace MIRAVEL.AdventureWorks2008R2.dbo
{
    /// <summary>
    /// Maps dbo.EmployeeTwo: three text columns and no foreign keys.
    /// </summary>
    public class EmployeeTwo : SqlTable
    {
        SqlColumn<String> _LastName;
        SqlColumn<String> _FirstName;
        SqlColumn<String> _JobTitle;
        
        public SqlColumn<String> LastName
        { 
            get { return _LastName; } 
        }

        public SqlColumn<String> FirstName
        { 
            get { return _FirstName; } 
        }

        public SqlColumn<String> JobTitle
        { 
            get { return _JobTitle; } 
        }

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        public EmployeeTwo() : base("EmployeeTwo", "EmployeeTwo", "1", "dbo")
        {
            InstanceCount++;
            // The first instance's alias is dbo_EmployeeTwo_1.
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount.ToString();
            _LastName = new SqlColumn<String>(this, null,"LastName",100, 0, "Latin1_General_100_CS_AS",false, false, false, false);
            _FirstName = new SqlColumn<String>(this, null,"FirstName",100, 0, "Latin1_General_100_CS_AS",false, false, false, false);
            _JobTitle = new SqlColumn<String>(this, null,"JobTitle",100, 0, "Latin1_General_100_CS_AS",false, false, false, false);
        }

        /// <summary>
        /// Chains to the parameterless constructor and so raises InstanceCount.
        /// </summary>
        public EmployeeTwo(int? id) : this() { }
        static int InstanceCount=0;
    }
}
namespace MIRAVEL.AdventureWorks2008R2.dbo
{
    /// <summary>
    /// Maps the table-valued function dbo.ufnGetContactInformation: one input parameter plus five
    /// result columns.
    /// </summary>
    public class ufnGetContactInformation : SqlTableFunction
    {
        /// <summary>
        /// Holds the constructor's argument; unlike the columns it receives no owner.
        /// </summary>
        SqlInputParameter<Nullable<Int32>> _PersonID_Parameter;
        SqlColumn<Nullable<Int32>> _PersonID;
        SqlColumn<String> _FirstName;
        SqlColumn<String> _LastName;
        SqlColumn<String> _JobTitle;
        SqlColumn<String> _BusinessEntityType;
        
        public SqlInputParameter<Nullable<Int32>> PersonID_Parameter
        { 
            get { return _PersonID_Parameter; } 
        }

        public SqlColumn<Nullable<Int32>> PersonID
        { 
            get { return _PersonID; } 
        }

        public SqlColumn<String> FirstName
        { 
            get { return _FirstName; } 
        }

        public SqlColumn<String> LastName
        { 
            get { return _LastName; } 
        }

        public SqlColumn<String> JobTitle
        { 
            get { return _JobTitle; } 
        }

        public SqlColumn<String> BusinessEntityType
        { 
            get { return _BusinessEntityType; } 
        }

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        /// <summary>
        /// There is no parameterless constructor, so every instance is bound to one PersonID
        /// argument, which may be null.
        /// </summary>
        public ufnGetContactInformation(Nullable<Int32> PersonID) : base("ufnGetContactInformation", "ufnGetContactInformation", "1", "dbo")
        {
            InstanceCount++;
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount.ToString();
            // The parameter name already carries the @ and is fixed rather than numbered, unlike
            // the names of the value classes.
            _PersonID_Parameter = new SqlInputParameter<Nullable<Int32>>("@PersonID", PersonID);
            // Result columns get this function object as owner, as table columns do.
            _PersonID = new SqlColumn<Nullable<int>>(this, null, "PersonID",4, 10, "",false, false, false, false);
            _FirstName = new SqlColumn<String>(this, null, "FirstName",100, 0, "Latin1_General_100_CS_AS",false, true, false, false);
            _LastName = new SqlColumn<String>(this, null, "LastName",100, 0, "Latin1_General_100_CS_AS",false, true, false, false);
            _JobTitle = new SqlColumn<String>(this, null, "JobTitle",100, 0, "Latin1_General_100_CS_AS",false, true, false, false);
            _BusinessEntityType = new SqlColumn<String>(this, null, "BusinessEntityType",100, 0, "Latin1_General_100_CS_AS",false, true, false, false);
        }
        /// <summary>
        /// Counts only this function's instances, so the first alias is
        /// dbo_ufnGetContactInformation_1.
        /// </summary>
        static int InstanceCount=0;
    }
}
namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    /// <summary>
    /// Maps Sales.Customer: CustomerID, foreign keys typed by Person, Store and SalesTerritory,
    /// then AccountNumber, rowguid and ModifiedDate.
    /// </summary>
    public class Customer : SqlTable
    {
        SqlColumn<Nullable<Int32>> _CustomerID;
        /// <summary>
        /// As in Employee, the full name is required because Person alone would resolve to the
        /// namespace.
        /// </summary>
        SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.Person> _PersonID;
        SqlForeignKeyColumn<Store> _StoreID;
        SqlForeignKeyColumn<SalesTerritory> _TerritoryID;
        SqlColumn<String> _AccountNumber;
        SqlColumn<Nullable<Guid>> _rowguid;
        SqlColumn<Nullable<DateTime>> _ModifiedDate;
        
        public SqlColumn<Nullable<Int32>> CustomerID
        { 
            get { return _CustomerID; } 
        }

        public SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.Person> PersonID
        { 
            get { return _PersonID; } 
        }

        public SqlForeignKeyColumn<Store> StoreID
        { 
            get { return _StoreID; } 
        }

        public SqlForeignKeyColumn<SalesTerritory> TerritoryID
        { 
            get { return _TerritoryID; } 
        }

        public SqlColumn<String> AccountNumber
        { 
            get { return _AccountNumber; } 
        }

        public SqlColumn<Nullable<Guid>> rowguid
        { 
            get { return _rowguid; } 
        }

        public SqlColumn<Nullable<DateTime>> ModifiedDate
        { 
            get { return _ModifiedDate; } 
        }

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        public Customer() : base("Customer", "Customer", "9", "Sales")
        {
            InstanceCount++;
            // The first Customer is aliased Sales_Customer_1.
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount.ToString();
            _CustomerID = new SqlColumn<Nullable<Int32>>(this, null, "CustomerID",4, 10, "",false, false, true, false);
            _PersonID = new SqlForeignKeyColumn<MIRAVEL.AdventureWorks2008R2.Person.Person>(this, null, "PersonID",4, 10, "",true);
            _StoreID = new SqlForeignKeyColumn<Store>(this, null, "StoreID",4, 10, "",true);
            _TerritoryID = new SqlForeignKeyColumn<SalesTerritory>(this, null, "TerritoryID",4, 10, "",true);
            _AccountNumber = new SqlColumn<String>(this, null, "AccountNumber",10, 0, "Latin1_General_100_CS_AS",false, false, false, true);
            _rowguid = new SqlColumn<Nullable<Guid>>(this, null, "rowguid",16, 0, "",false, false, false, false);
            _ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate",8, 23, "",false, false, false, false);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the instance is counted.
        /// </summary>
        public Customer(int? id) : this() { }
        /// <summary>
        /// Private and static, so only Customer's constructors change it.
        /// </summary>
        static private int InstanceCount=0;
    }
}
namespace MIRAVEL.AdventureWorks2008R2.Production
{
    /// <summary>
    /// Maps Production.WorkOrder, with foreign keys typed by Product and ScrapReason.
    /// </summary>
    public class WorkOrder : SqlTable
    {
        SqlColumn<Nullable<Int32>> _WorkOrderID;
        SqlForeignKeyColumn<Product> _ProductID;
        SqlColumn<Nullable<Int32>> _OrderQty;
        SqlColumn<Nullable<Int32>> _StockedQty;
        SqlColumn<Nullable<Int16>> _ScrappedQty;
        SqlColumn<Nullable<DateTime>> _StartDate;
        SqlColumn<Nullable<DateTime>> _EndDate;
        SqlColumn<Nullable<DateTime>> _DueDate;
        SqlForeignKeyColumn<ScrapReason> _ScrapReasonID;
        SqlColumn<Nullable<DateTime>> _ModifiedDate;

        public SqlColumn<Nullable<Int32>> WorkOrderID
        {
            get { return _WorkOrderID; }
        }

        public SqlForeignKeyColumn<Product> ProductID
        {
            get { return _ProductID; }
        }

        public SqlColumn<Nullable<Int32>> OrderQty
        {
            get { return _OrderQty; }
        }

        public SqlColumn<Nullable<Int32>> StockedQty
        {
            get { return _StockedQty; }
        }

        public SqlColumn<Nullable<Int16>> ScrappedQty
        {
            get { return _ScrappedQty; }
        }

        public SqlColumn<Nullable<DateTime>> StartDate
        {
            get { return _StartDate; }
        }

        public SqlColumn<Nullable<DateTime>> EndDate
        {
            get { return _EndDate; }
        }

        public SqlColumn<Nullable<DateTime>> DueDate
        {
            get { return _DueDate; }
        }

        public SqlForeignKeyColumn<ScrapReason> ScrapReasonID
        {
            get { return _ScrapReasonID; }
        }

        public SqlColumn<Nullable<DateTime>> ModifiedDate
        {
            get { return _ModifiedDate; }
        }

        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        public WorkOrder() : base("WorkOrder", "WorkOrder", "7", "Production")
        {
            InstanceCount++;
            // The first WorkOrder is aliased Production_WorkOrder_1; later ones increase the
            // suffix.
            this.instanceName = this.schema_name + "_" + this.name + "_" + InstanceCount.ToString();
            _WorkOrderID = new SqlColumn<Nullable<Int32>>(this, null, "WorkOrderID", 4, 10, "", false, false, true, false);
            _ProductID = new SqlForeignKeyColumn<Product>(this, null, "ProductID", 4, 10, "", false);
            _OrderQty = new SqlColumn<Nullable<Int32>>(this, null, "OrderQty", 4, 10, "", false, false, false, false);
            _StockedQty = new SqlColumn<Nullable<Int32>>(this, null, "StockedQty", 4, 10, "", false, false, false, true);
            _ScrappedQty = new SqlColumn<Nullable<Int16>>(this, null, "ScrappedQty", 2, 5, "", false, false, false, false);
            _StartDate = new SqlColumn<Nullable<DateTime>>(this, null, "StartDate", 8, 23, "", false, false, false, false);
            _EndDate = new SqlColumn<Nullable<DateTime>>(this, null, "EndDate", 8, 23, "", false, true, false, false);
            _DueDate = new SqlColumn<Nullable<DateTime>>(this, null, "DueDate", 8, 23, "", false, false, false, false);
            _ScrapReasonID = new SqlForeignKeyColumn<ScrapReason>(this, null, "ScrapReasonID", 2, 5, "", true);
            _ModifiedDate = new SqlColumn<Nullable<DateTime>>(this, null, "ModifiedDate", 8, 23, "", false, false, false, false);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so it raises InstanceCount and builds every
        /// column.
        /// </summary>
        public WorkOrder(int? id) : this() { }
        /// <summary>
        /// Counts WorkOrder instances only; no other class shares this counter.
        /// </summary>
        static private int InstanceCount=0;
    }
}

/*
 * Describes a database table as a SqlTable subclass with thirteen column objects, all created in
 * the constructor and handed out through getter-only properties. Construction runs the base
 * constructor first, then raises a per-class static counter, names the instance from schema_name,
 * name and that count, and finally builds each column with this table as its owner.
 * BusinessEntityID is a SqlForeignKeyColumn typed by BusinessEntity, which links it to that table
 * class. The connection string comes from MIRAVELServer.
 */
#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8618, CS8625, CS8613, CS8714, CS8629, CS8597, CS8622, CS8604
using MIRAVEL;
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;
using System.Linq.Expressions;
namespace MIRAVEL.AdventureWorks2008R2.Person
{
   public class Person : SqlTable
   {
      /// <summary>
      /// Getter-only, so callers cannot replace the column objects made in the constructor; the
      /// generic argument ties this key to the BusinessEntity class.
      /// </summary>
      public SqlForeignKeyColumn<BusinessEntity> BusinessEntityID { get { return _BusinessEntityID;} }
      public SqlColumn<string> PersonType { get { return _PersonType;} }
      public SqlColumn<bool?> NameStyle { get { return _NameStyle;} }
      public SqlColumn<string> Title { get { return _Title;} }
      public SqlColumn<string> FirstName { get { return _FirstName;} }
      public SqlColumn<string> MiddleName { get { return _MiddleName;} }
      public SqlColumn<string> LastName { get { return _LastName;} }
      public SqlColumn<string> Suffix { get { return _Suffix;} }
      public SqlColumn<int?> EmailPromotion { get { return _EmailPromotion;} }
      public SqlXmlColumn AdditionalContactInfo { get { return _AdditionalContactInfo;} }
      public SqlXmlColumn Demographics { get { return _Demographics;} }
      public SqlColumn<Guid?> rowguid { get { return _rowguid;} }
      public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate;} }

       /// <summary>
       /// Every table in these files returns the same MIRAVELServer.ConnectionString, so changing
       /// it there retargets all of them at once.
       /// </summary>
       public override string ConnectionString {
            get {
                return MIRAVELServer.ConnectionString;
            }
        }
       /// <summary>
       /// Counts Person objects for naming only; it is separate from every other table's
       /// count.
       /// </summary>
       private static int InstanceCount = 0;

            SqlForeignKeyColumn<BusinessEntity> _BusinessEntityID;
         SqlColumn<string> _PersonType;
         SqlColumn<bool?> _NameStyle;
         SqlColumn<string> _Title;
         SqlColumn<string> _FirstName;
         SqlColumn<string> _MiddleName;
         SqlColumn<string> _LastName;
         SqlColumn<string> _Suffix;
         SqlColumn<int?> _EmailPromotion;
            SqlXmlColumn _AdditionalContactInfo;
            SqlXmlColumn _Demographics;
         SqlColumn<Guid?> _rowguid;
         SqlColumn<DateTime?> _ModifiedDate;


        public Person() : base(@"Person", "Person", "6", "Person")
        {
            InstanceCount++;
            // The base constructor has already run, so schema_name and name are set by now; the
            // third Person object built takes suffix 3 from the count.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // Each column receives this table as its owner, and instanceName is already set before
            // the first column is created.
            _BusinessEntityID = new SqlForeignKeyColumn<BusinessEntity>(this, null, "BusinessEntityID", 4, 10);
            _PersonType = new SqlColumn<string>(this, null, "PersonType", 4, 0, "Latin1_General_100_CS_AS");
            _NameStyle = new SqlColumn<bool?>(this, null, "NameStyle", 1, 1);
            // Title, MiddleName and Suffix end with a false, true pair that PersonType, FirstName
            // and LastName lack; keep that pair when adding a column like them.
            _Title = new SqlColumn<string>(this, null, "Title", 16, 0, "Latin1_General_100_CS_AS", false, true);
            _FirstName = new SqlColumn<string>(this, null, "FirstName", 100, 0, "Latin1_General_100_CS_AS");
            _MiddleName = new SqlColumn<string>(this, null, "MiddleName", 100, 0, "Latin1_General_100_CS_AS", false, true);
            _LastName = new SqlColumn<string>(this, null, "LastName", 100, 0, "Latin1_General_100_CS_AS");
            _Suffix = new SqlColumn<string>(this, null, "Suffix", 20, 0, "Latin1_General_100_CS_AS", false, true);
            _EmailPromotion = new SqlColumn<int?>(this, null, "EmailPromotion", 4, 10);
            // Both XML columns pass the same trailing true after the column name.
            _AdditionalContactInfo = new SqlXmlColumn(this, null, "AdditionalContactInfo", true);
            _Demographics = new SqlXmlColumn(this, null, "Demographics", true);
            _rowguid = new SqlColumn<Guid?>(this, null, "rowguid", 16, 0);
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23);
        }

        /// <summary>
        /// Builds exactly the same columns and name as the parameterless constructor, so it also
        /// advances the counter by one.
        /// </summary>
        public Person(int? id) : this() { }
   }
}

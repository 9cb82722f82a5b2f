/*
 * Describes a table whose first and third columns are foreign-key column objects typed by the
 * classes Person and PhoneNumberType. The other two columns are ordinary typed columns. Naming and
 * connection handling follow the same counter and MIRAVELServer pattern as the other classes here.
 */
using System;


namespace MIRAVEL.AdventureWorks2008R2.Person {
  public class PersonPhone : DBOMSqlSharp.SqlTable {

  

    private DBOMSqlSharp.SqlForeignKeyColumn<Person> _BusinessEntityID;
    private DBOMSqlSharp.SqlColumn<string > _PhoneNumber;
    private DBOMSqlSharp.SqlForeignKeyColumn<PhoneNumberType> _PhoneNumberTypeID;
    private DBOMSqlSharp.SqlColumn<DateTime?> _ModifiedDate;


    
    public DBOMSqlSharp.SqlForeignKeyColumn<Person> BusinessEntityID { get { return _BusinessEntityID; } }
    public DBOMSqlSharp.SqlColumn<string > PhoneNumber { get { return _PhoneNumber; } }
    public DBOMSqlSharp.SqlForeignKeyColumn<PhoneNumberType> PhoneNumberTypeID { get { return _PhoneNumberTypeID; } }
    public DBOMSqlSharp.SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate; } }
    
    public override string ConnectionString {
      get {
        return MIRAVELServer.ConnectionString;
      }
    }
    

    /// <summary>
    /// Static, so it is shared by all PersonPhone objects; it is raised once per construction and
    /// read right after.
    /// </summary>
    private static int InstanceCount = 0;


    public PersonPhone() : base("PersonPhone", "PersonPhone", "6", "Person") {

      InstanceCount++;
      instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();



        // Foreign-key columns receive this without the BaseSqlTable cast and take a single flag
        // rather than four.
        _BusinessEntityID = new DBOMSqlSharp.SqlForeignKeyColumn<Person>(this, null, "BusinessEntityID", (int)4, (int)10, "", false);
        _PhoneNumber = new DBOMSqlSharp.SqlColumn<string >((DBOMSqlSharp.BaseSqlTable)this, null, "PhoneNumber", (int)50, (int)0, "Latin1_General_100_CS_AS", false, false, false, false);
        _PhoneNumberTypeID = new DBOMSqlSharp.SqlForeignKeyColumn<PhoneNumberType>(this, null, "PhoneNumberTypeID", (int)4, (int)10, "", false);
        _ModifiedDate = new DBOMSqlSharp.SqlColumn<DateTime?>((DBOMSqlSharp.BaseSqlTable)this, null, "ModifiedDate", (int)8, (int)23, "", false, false, false, false);


    }
    
    public PersonPhone(int? id) : this() {
      


  }



 }


}

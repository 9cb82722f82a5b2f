/*
 * Maps the dbo.Gloves table onto SqlTable with two columns, ProductModelID and Name. Each instance
 * is named from a static counter, and the connection string is read from MIRAVELServer.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.dbo
{
    public class Gloves : SqlTable
    {
         private SqlColumn
            <System.Nullable<System.Int32>> _ProductModelID;
         private SqlColumn
            <System.String> _Name;
         public SqlColumn
            <System.Nullable<System.Int32>> ProductModelID { get { return _ProductModelID; } }
         public SqlColumn
            <System.String> Name { get { return _Name; } }

        public override string ConnectionString
        {
            get
            {
                return MIRAVEL.AdventureWorks2008R2.MIRAVELServer.ConnectionString;
            }
        }

        public Gloves()
            : base("Gloves", "Gloves", "1", "dbo")
        {
            InstanceCount++;
            // The first instance, for example, is named "dbo_Gloves_1".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

              // ProductModelID passes true in the third flag position, and Name does not.
              _ProductModelID = new SqlColumn
            <System.Nullable<System.Int32>>(this, NullInt32, "ProductModelID", 4, 10, "", false, false, true, false);
              _Name = new SqlColumn
            <System.String>(this, NullString, "Name", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);

        }
        /// <summary>
        /// Ignores id and only runs the parameterless constructor.
        /// </summary>
        public Gloves(Nullable<System.Int32> id)
            : this()
        {

        }
        private static int InstanceCount = 0;
	}

}

/*
 * Maps the Sales.CreditCard table onto SqlTable with six typed columns created in the constructor
 * and exposed read-only. A static counter gives every instance a distinct name, and the connection
 * string is read from MIRAVELServer.
 */
using System;
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.Sales
{
    public class CreditCard : SqlTable
    {
         private SqlColumn
            <System.Nullable<System.Int32>> _CreditCardID;
         private SqlColumn
            <System.String> _CardType;
         private SqlColumn
            <System.String> _CardNumber;
         private SqlColumn
            <System.Nullable<System.Byte>> _ExpMonth;
         private SqlColumn
            <System.Nullable<System.Int16>> _ExpYear;
         private SqlColumn
            <System.Nullable<System.DateTime>> _ModifiedDate;
         public SqlColumn
            <System.Nullable<System.Int32>> CreditCardID { get { return _CreditCardID; } }
         public SqlColumn
            <System.String> CardType { get { return _CardType; } }
         public SqlColumn
            <System.String> CardNumber { get { return _CardNumber; } }
         public SqlColumn
            <System.Nullable<System.Byte>> ExpMonth { get { return _ExpMonth; } }
         public SqlColumn
            <System.Nullable<System.Int16>> ExpYear { get { return _ExpYear; } }
         public SqlColumn
            <System.Nullable<System.DateTime>> ModifiedDate { get { return _ModifiedDate; } }

        /// <summary>
        /// Defers to the shared MIRAVELServer setting, so no table instance carries its own
        /// connection.
        /// </summary>
        public override string ConnectionString
        {
            get
            {
                return MIRAVEL.AdventureWorks2008R2.MIRAVELServer.ConnectionString;
            }
        }

        public CreditCard()
            : base("CreditCard", "CreditCard", "9", "Sales")
        {
            InstanceCount++;
            // Names look like "Sales_CreditCard_3", and the count never drops.
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();

              // CreditCardID is the only column here passing true in the third flag position, as
              // ShiftID does in Shift.
              _CreditCardID = new SqlColumn
            <System.Nullable<System.Int32>>(this, NullInt32, "CreditCardID", 4, 10, "", false, false, true, false);
              // The two string columns pass NullString and a collation name. The numeric columns
              // pass an empty collation string.
              _CardType = new SqlColumn
            <System.String>(this, NullString, "CardType", 100, 0, "Latin1_General_100_CS_AS", false, false, false, false);
              _CardNumber = new SqlColumn
            <System.String>(this, NullString, "CardNumber", 50, 0, "Latin1_General_100_CS_AS", false, false, false, false);
              _ExpMonth = new SqlColumn
            <System.Nullable<System.Byte>>(this, NullByte, "ExpMonth", 1, 3, "", false, false, false, false);
              _ExpYear = new SqlColumn
            <System.Nullable<System.Int16>>(this, NullInt16, "ExpYear", 2, 5, "", false, false, false, false);
              _ModifiedDate = new SqlColumn
            <System.Nullable<System.DateTime>>(this, NullDateTime, "ModifiedDate", 8, 23, "", false, false, false, false);

        }
        /// <summary>
        /// The id argument is not read. The call just chains to the parameterless constructor and
        /// its counter increment.
        /// </summary>
        public CreditCard(Nullable<System.Int32> id)
            : this()
        {

        }
        /// <summary>
        /// Static per class, so CreditCard numbering is independent of every other table class's
        /// numbering.
        /// </summary>
        private static int InstanceCount = 0;
	}

}

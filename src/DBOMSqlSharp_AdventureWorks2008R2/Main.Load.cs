/*
 * The form's Load handler builds a series of SQL expression objects with the DBOMSqlSharp operator
 * overloads (arithmetic, predicates, selects, string concatenation, collation and an UPDATE) and
 * passes each one, usually after a label, to WriteValues. The constructor sets the default
 * connection string before Load runs, so every block can rely on it. DataTableValuesEqual compares
 * two DataTables cell by cell after widening numeric types, returning null on a match or a message
 * naming the first difference.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using MIRAVEL;
using AdventureWorks2008R2 = MIRAVEL.AdventureWorks2008R2;
using DBOMSqlSharp;

namespace DBOMSqlSharp_AdventureWorks2008R2
{
    public partial class Main : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls first, then points SqlDatabase.DefaultConnectionString at the
        /// generated server's string, keeping the previous default when that string is null.
        /// </summary>
        public Main()
        {
            InitializeComponent();
            // A statement without a table, such as a CTE over constants, runs on the same server.
            SqlDatabase.DefaultConnectionString = AdventureWorks2008R2.MIRAVELServer.ConnectionString ?? SqlDatabase.DefaultConnectionString;
        }

        /// <summary>
        /// Each block is wrapped in its own braces so names such as obj, m1 and w can be declared
        /// again without clashing.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // TabControl indices start at zero, so index 1 opens the second tab page.
            tbcMain.SelectedIndex = 1;
            /*----------------------*/
            {
                // The int literals become SqlInt through the library's conversion, and C#
                // precedence shapes each tree: * and / bind tighter than + and -, so r2 is built
                // as ((m1 * m2) + (m3 * m4)) - m5.
                SqlInt m1 = 1, m2 = 2, m3 = 3, m4 = 4, m5 = 5;
                var r1 = m1 * m2 * m3 * m4 * m5;
                var r2 = m1 * m2 + m3 * m4 - m5;
                var r3 = (m1 + m2) * m3 - (m4 / m5);
                var r4 = m1 - m2 - (m3 - m4) + m5;
                var r5 = m1 * (m2 / m3);
                var r6 = m1 / (m2 * m3);
                WriteValues("Region1");
                WriteValues("m1"); WriteValues(r1);
                WriteValues("m2"); WriteValues(r2);
                WriteValues("m3"); WriteValues(r3);
                WriteValues("m4"); WriteValues(r4);
                WriteValues("m5"); WriteValues(r5);
                WriteValues("m6"); WriteValues(r6);
            }
            /*----------------------*/
            {
                SqlInt m1 = 1, m2 = 2, m3 = 3, m4 = 4, m5 = 5;
                // In C#, relational operators bind tighter than ==, which binds tighter than &,
                // which binds tighter than |; w2 is therefore (m1 > m2) & (m2 < m3), and w5 is
                // ((w1 & w2) & w3) | w4.
                SqlWhere w1 = m1 > m2;
                SqlWhere w2 = m1 > m2 & m2 < m3;
                SqlWhere w3 = w2 & (m5 == 20);
                SqlWhere w4 = w2 | w3;
                SqlWhere w5 = w1 & w2 & w3 | w4;
                // The overloaded | is not short-circuiting, so both comparisons are always built:
                // (m1 == 5) | (m2 == 10).
                SqlWhere w6 = m1 == 5 | m2 == 10;
                SqlWhere w7 = w6 & (m3 == 20);
                SqlWhere w8 = m1 > 10 | m2 <= 100 & (m3 == 100);
                WriteValues("Region2");
                WriteValues("w1"); WriteValues(w1);
                WriteValues("w2"); WriteValues(w2);
                WriteValues("w3"); WriteValues(w3);
                WriteValues("w4"); WriteValues(w4);
                WriteValues("w5"); WriteValues(w5);
                WriteValues("w6"); WriteValues(w6);
                WriteValues("w7"); WriteValues(w7);
            }
            /*----------------------*/
            {
                AdventureWorks2008R2.Production.Product obj = new AdventureWorks2008R2.Production.Product();
                // s1 is a select of Max(ProductID) filtered by ProductID >= 100, and comparing it
                // with 189 turns that select into a predicate used in the outer select of all
                // Product columns.
                var s1 = Sql.Select(Sql.Max(obj.ProductID), obj, obj.ProductID >= 100);
                SqlWhere w = s1 == 189;
                var r = Sql.Select(obj.All, obj, w);
                WriteValues("Region3");
                WriteValues(r);
            }
            /*----------------------*/
            {
                AdventureWorks2008R2.Production.Product obj = new AdventureWorks2008R2.Production.Product();
                var f = Sql.Max(obj.ListPrice);
                // The cast applies to 6.5 before the multiplication, so * is the SqlDouble
                // overload rather than plain double arithmetic; m1 mixes the Max aggregate with
                // the ListPrice column.
                SqlExpression m1 = ((f * 3) / 5) - (obj.ListPrice - 100), m2 = (SqlDouble)6.5 * 20.0;
                // Grouping is (ListPrice == 5.0) | ((m1 * 5 == ListPrice) & (ListPrice == m2)),
                // because & binds tighter than |.
                SqlWhere w = ((obj.ListPrice == 5.0) | (m1 * 5 == obj.ListPrice) & (obj.ListPrice == m2));
                SqlHaving h = ((obj.ListPrice == 5.0) | (m1 * 5 == obj.ListPrice) & (obj.ListPrice == m2));
                var r = Sql.Select(Sql.SelectColumn(obj.ListPrice, obj.Name), obj, w);
                WriteValues("Region4");
                WriteValues(r);
            }
            /*----------------------*/
            {
                AdventureWorks2008R2.Production.Product obj = new AdventureWorks2008R2.Production.Product();
                var f = Sql.Max(obj.ListPrice);
                SqlExpression m1 = ((f * 3) / 5) - (obj.ListPrice - 100), m2 = (SqlDouble)6.5 * 20.0;
                SqlWhere w = ((obj.ListPrice == 5.0) | (m1 * 5 == obj.ListPrice) & (obj.ListPrice == m2));
                SqlHaving h = ((obj.ListPrice == 5.0) | (m1 * 5 == obj.ListPrice) & (obj.ListPrice == m2));
                var col = Sql.SelectColumn(obj.ListPrice, obj.Name);
                var sel = Sql.Select(col, obj, w);
                // sel, a filtered two-column select, is passed as the first argument of another
                // Select over the same table.
                var s1 = Sql.Select(sel, obj);
                var s2 = Sql.Select(100);
                WriteValues("Region5");
                WriteValues(s1);
            }

            /*----------------------*/
            {

                AdventureWorks2008R2.Person.Person obj = new AdventureWorks2008R2.Person.Person();
                var count = Sql.Count();

                var col = Sql.SelectColumn(obj.FirstName, obj.MiddleName, obj.LastName);
                // p1 and p3 compare columns with string literals through ==, while p2 uses the %
                // operator between a column and a string.
                SqlWhere p1 = obj.FirstName == "FirstName";
                SqlWhere p2 = obj.MiddleName % "MiddleName%";
                SqlWhere p3 = obj.LastName == "LastName";
                var s1 = Sql.Select(col, obj, p1);
                // s2, s3 and s4 all start from s1: s2 through SetWhere, s3 through AndWhere, and
                // s4 through AndWhere followed by OrWhere.
                var s2 = s1.SetWhere(p2);
                var s3 = s1.AndWhere(p2);
                var s4 = s1.AndWhere(p2).OrWhere(p3);
                WriteValues("Region6");
                WriteValues("select1"); WriteValues(s1);
                WriteValues("select2"); WriteValues(s2);
                WriteValues("select3"); WriteValues(s3);
                WriteValues("select4"); WriteValues(s4);
            }
            /*----------------------*/
            {

                AdventureWorks2008R2.Person.Person obj = new AdventureWorks2008R2.Person.Person();
                var count = Sql.Count();

                var col = Sql.SelectColumn(obj.FirstName, obj.MiddleName, obj.LastName);
                // Sql.In takes the column followed by a variable list of values, here four IDs.
                SqlWhere p1 = obj.FirstName == "FirstName" & Sql.In(obj.BusinessEntityID, 1, 2, 45, 58);
                // % binds tighter than ==, which binds tighter than &, so this parses as
                // (MiddleName % "MiddleName%") & (BusinessEntityID == 76).
                SqlWhere p2 = obj.MiddleName % "MiddleName%" & obj.BusinessEntityID == 76;
                // | is left-associative, so the three comparisons nest as ((a | b) | c).
                SqlWhere p3 = obj.LastName == "LastName1" | obj.LastName == "LastName2" | obj.LastName == "LastName3";
                WriteValues("Region7");
                WriteValues("where1"); WriteValues(p1);
                WriteValues("where2"); WriteValues(p2);
                WriteValues("where3"); WriteValues(p3);
                WriteValues("where1 & where2"); WriteValues(p1 & p2);
                WriteValues("where1 & where2 & where3"); WriteValues(p1 & p2 & p3);
                WriteValues("where1 | where2 | where3"); WriteValues(p1 | p2 | p3);
            }
            /*----------------------*/
            {
                AdventureWorks2008R2.Person.Person obj = new AdventureWorks2008R2.Person.Person();
                // Adding a string to a column expression gives a SqlExpression; m4 extends m1 with
                // another string, and m5 joins two expressions.
                SqlExpression m1 = obj.FirstName + "  FirstName",
                              m2 = obj.MiddleName + "  MiddleName",
                              m3 = obj.LastName + "  LastName",
                              m4 = m1 + " Test",
                              m5 = m1 + m2;
                WriteValues("Region8");
                WriteValues("m1"); WriteValues(m1);
                WriteValues("m2"); WriteValues(m2);
                WriteValues("m3"); WriteValues(m3);
                WriteValues("m4"); WriteValues(m4);
                WriteValues("m5"); WriteValues(m5);

                // The arithmetic operators also accept the concatenated expressions, and the
                // parentheses written in each label match the grouping of the expression built
                // next to it.
                WriteValues(""); WriteValues("(m1 + m2) * (m1 + m3)"); WriteValues((m1 + m2) * (m1 + m3));
                WriteValues("(m1 - m2) / (m2 - m3)"); WriteValues((m1 - m2) / (m2 - m3));
                WriteValues("m1 * m2 - m2 * m3 - m4 * m5"); WriteValues(m1 * m2 - m2 * m3 - m4 * m5);
                WriteValues("(m1 / (m2 * m3) - m1 - (m2 - m3)) / 10"); WriteValues((m1 / (m2 * m3) - m1 - (m2 - m3)) / 10);
                WriteValues("((m1 - m2) / m3) / (m2 / (m3 * m5 + 32)) / 64"); WriteValues((((m1 - m2) / m3) / (m2 / (m3 * m5 + 32)) / 64));
            }
            /*----------------------*/
            {
                // The string literal becomes a SqlString; obj2 applies Upper to the value collated
                // with Turkish_100_BIN, and the Collate call on obj2 then yields a separate
                // SqlCollate.
                SqlString obj = "istanbul";
                SqlUpper obj1 = Sql.Upper(obj);
                SqlUpper obj2 = Sql.Upper(obj.Collate(SqlCollation.Turkish_100_BIN));
                SqlCollate sqlCollate = obj2.Collate(SqlCollation.Turkish_100_CI_AI);
                WriteValues("Region9");
                WriteValues("u1"); WriteValues(obj1);
                WriteValues("u2"); WriteValues(obj2);
                WriteValues("sqlCollate"); WriteValues(sqlCollate);
                WriteValues("u1"); WriteValues(obj1);
                WriteValues("u2"); WriteValues(obj2);
            }

            /*----------------------*/
            {
                var obj = new AdventureWorks2008R2.Person.Person();
                // The scalar select picks the full name of the person whose BusinessEntityID
                // equals Floor(Rand() * 1000), and it is then used as a column of r.
                var select = Sql.Select(obj.FirstName + " " + obj.LastName, obj,
                                        obj.BusinessEntityID == Sql.Floor(Sql.Rand() * 1000));
                var r = Sql.Select(
                    Sql.SelectColumn(obj.BusinessEntityID, obj.FirstName, obj.LastName, select | @"Random Person"), obj);
                WriteValues("Region10");
                WriteValues(r);

                // OrgSqlText is the hand-written T-SQL that the builder calls below mirror, and it
                // is passed with the built UPDATE to WriteValues.
                var OrgSqlText = @"
                	UPDATE HumanResources.Employee
                	SET VacationHours = VacationHours + 8
                	FROM (SELECT TOP 10 BusinessEntityID FROM HumanResources.Employee
                	     ORDER BY HireDate ASC) AS th
                	WHERE HumanResources.Employee.BusinessEntityID = th.BusinessEntityID;";

                var emp = new AdventureWorks2008R2.HumanResources.Employee();

                // The inner select takes the first 10 BusinessEntityIDs by HireDate ascending,
                // like the TOP 10 subquery in OrgSqlText.
                var innerSel = Sql.Select(emp.BusinessEntityID, emp, Sql.OrderBy(emp.HireDate, OrderByType.Asc)).SetTop(10);
                // innerSel[emp.BusinessEntityID] refers to the column through the derived select,
                // the counterpart of th.BusinessEntityID in the join condition.
                var u = Sql.Update(emp,
                        Sql.Set(emp.VacationHours, emp.VacationHours + 8),
                        Sql.From(innerSel | "th"),
                        emp.BusinessEntityID == innerSel[emp.BusinessEntityID]);

                WriteValues(u.SetTop(10), OrgSqlText);

                // r is reassigned, so this Select must return the type that var inferred from the
                // earlier Select.
                r = Sql.Select(emp.All, emp);
                WriteValues("-");
                WriteValues(r);
            }
            /*----------------------*/
        }








        /// <summary>
        /// Tables must match in row and column counts, and cells are compared by position, so row
        /// order and column order both matter; two empty tables with equal column counts match.
        /// </summary>
        private string DataTableValuesEqual(DataTable dt1, DataTable dt2)
        {
            if (dt1.Rows.Count != dt2.Rows.Count)
                return "Row counts are not same";

            if (dt1.Columns.Count != dt2.Columns.Count)
                return "Column counts are not same";


            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                for (int x = 0; x < dt1.Columns.Count; x++)
                {
                    object f1 = dt1.Rows[i][x];
                    object f2 = dt2.Rows[i][x];

                    // Boxed Equals also compares types, so an int 5 would not equal a long 5;
                    // widening each side (decimal or float to double, byte/sbyte/short/int to
                    // long, ushort/uint to ulong) makes such pairs equal, and 1.5m against 1.5
                    // becomes double 1.5 on both sides.
                    if ((f1 is decimal) || (f1 is float))
                        f1 = Convert.ToDouble(f1);
                    if ((f2 is decimal) || (f2 is float))
                        f2 = Convert.ToDouble(f2);
                    if ((f1 is byte) || (f1 is SByte) || (f1 is short) || (f1 is int))
                        f1 = Convert.ToInt64(f1);
                    if ((f2 is byte) || (f2 is SByte) || (f2 is short) || (f2 is int))
                        f2 =  Convert.ToInt64(f2);
                    if ((f1 is UInt16) || (f1 is UInt32))
                        f1 = Convert.ToUInt64(f1);
                    if ((f2 is UInt16) || (f2 is UInt32))
                        f2 = Convert.ToUInt64(f2);

                    

                    // The values are compared after widening, so a long still differs from a ulong
                    // or a double; DBNull cells match each other because DBNull.Value equals
                    // itself.
                    if (!(f1.Equals(f2)))
                        return "Row cell is not same. Row index: " + Convert.ToString(i) + " Cell index: " + Convert.ToString(x);
                }
            }
            // null means no difference was found; any non-null string describes the first
            // mismatch.
            return null;
        }
    }
}

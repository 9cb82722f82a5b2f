/*
 * A tree of named sample nodes drives the form. Selecting a leaf clears the output and runs the
 * one matching block, which builds a statement from table objects and the Sql factory methods.
 * Each block hands the built object, and in some samples a label string before each object, to
 * WriteValues for display. C# operators on columns and conditions (==, >, %, |, &, !, + and the
 * others) produce the comparisons, LIKE tests, aliases and arithmetic of the statements, and C#
 * operator precedence decides how they group. The exception samples catch one library exception
 * each and pass it to WriteException.
 */
namespace DBOMSqlSharp_AdventureWorks2008R2
{
    using System;
    using System.Windows.Forms;
    using DBOMSqlSharp;
    using AdventureWorks2008R2 = MIRAVEL.AdventureWorks2008R2;

    public partial class Main : Form
    {
        /// <summary>
        /// Runs the sample named by the selected leaf node. Each sample is a #region block that the
        /// C# Code tab shows, cut from this file's HTML rendering.
        /// </summary>
        private void trvMain_AfterSelect(object sender, TreeViewEventArgs eventArgs)
        {
            // ClearValues runs on every selection, so a node whose name matches no block below
            // leaves the output empty. The names tested are distinct literals, so at most one
            // block runs, although every test is still evaluated.
            ClearValues();
            #region Select1
            if (eventArgs.Node.Name == "trnSelect1_Msdn")
            {
                // All columns of a table.
                var p = new AdventureWorks2008R2.Production.Product();
                // Sql.Select takes the columns first and then the source. The samples below add
                // WHERE, GROUP BY, HAVING and ORDER BY arguments after them in that clause order.
                WriteValues(Sql.Select(p.All, p));
            }
            #endregion
            #region Select2
            if (eventArgs.Node.Name == "trnSelect2_Msdn")
            {
                // A column list, sorted by one of its columns.
                var p = new AdventureWorks2008R2.Production.Product();
                // OrderBy pairs a column with its direction. Here names come out from A to Z.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.ProductNumber, p.ListPrice), p, Sql.OrderBy(p.Name, OrderByType.Asc)));
            }
            #endregion
            #region Select3
            if (eventArgs.Node.Name == "trnSelect3_Msdn")
            {
                // | gives a column an alias.
                var p = new AdventureWorks2008R2.Production.Product();
                // Each | pairs one column with the alias that names it in the result, giving
                // ProductName and Price.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name | "ProductName", p.ListPrice | "Price"), p));
            }
            #endregion
            #region Select4
            if (eventArgs.Node.Name == "trnSelect4_Msdn")
            {
                // A calculated column: the price with a discount.
                var p = new AdventureWorks2008R2.Production.Product();
                // In C#, * binds tighter than |, so the alias names the whole product: a price of
                // 100 gives a DiscountPrice of 90. The third argument, ListPrice > 0, is the WHERE
                // condition.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.ListPrice, p.ListPrice * 0.9 | "DiscountPrice"), p, p.ListPrice > 0));
            }
            #endregion
            #region Select5
            if (eventArgs.Node.Name == "trnSelect5_Msdn")
            {
                // DISTINCT removes repeated job titles.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                // DISTINCT applies to the whole selected row, which here is the single JobTitle
                // column.
                WriteValues(Sql.Select(e.JobTitle, e, Sql.OrderBy(e.JobTitle, OrderByType.Asc)).SetDistinct(true));
            }
            #endregion
            #region Select6
            if (eventArgs.Node.Name == "trnSelect6_Msdn")
            {
                // TOP with ORDER BY: the ten most expensive products.
                var p = new AdventureWorks2008R2.Production.Product();
                // Sorting descending puts the dearest first, so TOP 10 keeps the ten highest
                // prices.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.ListPrice), p, Sql.OrderBy(p.ListPrice, OrderByType.Desc)).SetTop(10));
            }
            #endregion
            #region Select7
            if (eventArgs.Node.Name == "trnSelect7_Msdn")
            {
                // A comparison in WHERE.
                var p = new AdventureWorks2008R2.Production.Product();
                // A price of exactly 1000 passes the >= test. A price of 999.99 does not.
                WriteValues(Sql.Select(Sql.SelectColumn(p.ProductID, p.Name, p.ListPrice), p, p.ListPrice >= 1000));
            }
            #endregion
            #region Select8
            if (eventArgs.Node.Name == "trnSelect8_Msdn")
            {
                // Conditions joined with AND and OR.
                var p = new AdventureWorks2008R2.Production.Product();
                // In C#, & binds tighter than |, so the brackets make the OR group first. A red
                // product at 600 fails and a black one at 400 passes. Without the brackets the
                // test would mean Red, or Black under 500.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.Color, p.ListPrice), p, (p.Color == "Red" | p.Color == "Black") & p.ListPrice < 500));
            }
            #endregion
            #region Select9
            if (eventArgs.Node.Name == "trnSelect9_Msdn")
            {
                // % builds LIKE.
                var p = new AdventureWorks2008R2.Person.Person();
                // The % between the operands is the C# operator that builds LIKE. The % inside the
                // string is SQL's wildcard, so "Smith" and "Smyth" match and "Asmith" does not.
                WriteValues(Sql.Select(Sql.SelectColumn(p.FirstName, p.LastName), p, p.LastName % "Sm%"));
            }
            #endregion
            #region Select10
            if (eventArgs.Node.Name == "trnSelect10_Msdn")
            {
                // ! negates a condition: NOT LIKE.
                var p = new AdventureWorks2008R2.Production.Product();
                // C#'s unary ! binds tighter than %, so the brackets are needed for ! to negate
                // the whole LIKE and not the column alone. A product numbered "FR-R92B" and named
                // "HL Road Frame" fails because of the name.
                WriteValues(Sql.Select(Sql.SelectColumn(p.ProductNumber, p.Name), p, !(p.Name % "%Frame%") & p.ProductNumber % "FR%"));
            }
            #endregion
            #region Select11
            if (eventArgs.Node.Name == "trnSelect11_Msdn")
            {
                // IN with a list of values.
                var p = new AdventureWorks2008R2.Production.Product();
                // Sql.In takes the column and then the list. A product whose Color is NULL matches
                // none of the listed values.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.Color), p, Sql.In(p.Color, "Red", "Blue", "Silver")));
            }
            #endregion
            #region Select12
            if (eventArgs.Node.Name == "trnSelect12_Msdn")
            {
                // NOT IN.
                var p = new AdventureWorks2008R2.Production.Product();
                // A NULL Size is not returned either: NULL NOT IN a list evaluates to unknown,
                // which WHERE treats as false.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.Size), p, Sql.NotIn(p.Size, "S", "M", "L")));
            }
            #endregion
            #region Select13
            if (eventArgs.Node.Name == "trnSelect13_Msdn")
            {
                // BETWEEN.
                var p = new AdventureWorks2008R2.Production.Product();
                // BETWEEN includes both bounds: prices of 100 and 500 are kept, and 500.01 is not.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.ListPrice), p, Sql.Between(p.ListPrice, 100, 500)));
            }
            #endregion
            #region Select14
            if (eventArgs.Node.Name == "trnSelect14_Msdn")
            {
                // NOT BETWEEN with dates.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                // NOT BETWEEN drops every order whose OrderDate lies within the two bounds, both
                // ends included.
                WriteValues(Sql.Select(Sql.SelectColumn(h.SalesOrderID, h.OrderDate), h, Sql.NotBetween(h.OrderDate, new DateTime(2006, 1, 1), new DateTime(2007, 12, 31))));
            }
            #endregion
            #region Select15
            if (eventArgs.Node.Name == "trnSelect15_Msdn")
            {
                // == null builds IS NULL.
                var p = new AdventureWorks2008R2.Production.Product();
                // The cast gives null the static type string, so the compiler can choose the ==
                // overload that takes a string.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.Weight), p, p.Color == (string)null));
            }
            #endregion
            #region Select16
            if (eventArgs.Node.Name == "trnSelect16_Msdn")
            {
                // != null builds IS NOT NULL.
                var p = new AdventureWorks2008R2.Production.Product();
                // The same cast, with !=, keeps only the products that have a SellEndDate.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.SellEndDate), p, p.SellEndDate != (string)null));
            }
            #endregion
            #region Select17
            if (eventArgs.Node.Name == "trnSelect17_Msdn")
            {
                // EXISTS with a correlated subquery: products that have been sold.
                var p = new AdventureWorks2008R2.Production.Product();
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // The inner WHERE compares d with the outer p, which makes the subquery
                // correlated: it is evaluated for each product. EXISTS checks only whether a row
                // exists, so the column list d.All does not affect the result.
                WriteValues(Sql.Select(p.Name, p, Sql.Exists(Sql.Select(d.All, d, d.ProductID == p.ProductID))));
            }
            #endregion
            #region Select18
            if (eventArgs.Node.Name == "trnSelect18_Msdn")
            {
                // NOT EXISTS: products that were never sold.
                var p = new AdventureWorks2008R2.Production.Product();
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // The same correlated subquery as the EXISTS sample, with the test negated.
                WriteValues(Sql.Select(p.Name, p, Sql.NotExists(Sql.Select(d.All, d, d.ProductID == p.ProductID))));
            }
            #endregion
            #region Select19
            if (eventArgs.Node.Name == "trnSelect19_Msdn")
            {
                // > ANY: products dearer than some product of subcategory 1.
                var p = new AdventureWorks2008R2.Production.Product();
                var p2 = new AdventureWorks2008R2.Production.Product();
                // p2 is a second Product object so that the subquery has its own reference to the
                // table, apart from the outer p. If subcategory 1 had prices of 500 and 3000,
                // every product above 500 would pass.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.ListPrice), p, Sql.Any(p.ListPrice > Sql.Select(p2.ListPrice, p2, p2.ProductSubcategoryID == 1))));
            }
            #endregion
            #region Select20
            if (eventArgs.Node.Name == "trnSelect20_Msdn")
            {
                // >= ALL: the products of the highest price.
                var p = new AdventureWorks2008R2.Production.Product();
                var p2 = new AdventureWorks2008R2.Production.Product();
                // Only a price at least as high as every price p2 returns passes, which leaves the
                // products at the maximum price.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.ListPrice), p, Sql.All(p.ListPrice >= Sql.Select(p2.ListPrice, p2))));
            }
            #endregion
            #region Select21
            if (eventArgs.Node.Name == "trnSelect21_Msdn")
            {
                // SOME, the same test as ANY: orders with a line of more than 40 items.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // == SOME holds when the order ID equals any ID the subquery returns, so this
                // filters the same rows as IN over that subquery.
                WriteValues(Sql.Select(Sql.SelectColumn(h.SalesOrderID, h.OrderDate), h, Sql.Some(h.SalesOrderID == Sql.Select(d.SalesOrderID, d, d.OrderQty > 40))));
            }
            #endregion
            #region Select22
            if (eventArgs.Node.Name == "trnSelect22_Msdn")
            {
                // INNER JOIN: each product with its subcategory.
                var p = new AdventureWorks2008R2.Production.Product();
                var s = new AdventureWorks2008R2.Production.ProductSubcategory();
                // The subcategory's Name is aliased because both tables have a Name column.
                // Products whose ProductSubcategoryID is NULL find no partner and are dropped by
                // the INNER JOIN.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, s.Name | "Subcategory"), Sql.From(p, Sql.InnerJoin(s, p.ProductSubcategoryID == s.ProductSubcategoryID))));
            }
            #endregion
            #region Select23
            if (eventArgs.Node.Name == "trnSelect23_Msdn")
            {
                // LEFT JOIN keeps the products that were never ordered.
                var p = new AdventureWorks2008R2.Production.Product();
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // A product with no order lines appears once, with a NULL SalesOrderID. A product
                // with three lines appears three times.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, d.SalesOrderID), Sql.From(p, Sql.LeftJoin(d, p.ProductID == d.ProductID)), Sql.OrderBy(p.Name, OrderByType.Asc)));
            }
            #endregion
            #region Select24
            if (eventArgs.Node.Name == "trnSelect24_Msdn")
            {
                // RIGHT JOIN keeps every territory, with or without a sales person.
                var t = new AdventureWorks2008R2.Sales.SalesTerritory();
                var s = new AdventureWorks2008R2.Sales.SalesPerson();
                // s is the left table and t the joined right table, so every territory is kept. A
                // territory with no sales person shows a NULL BusinessEntityID.
                WriteValues(Sql.Select(Sql.SelectColumn(t.Name | "Territory", s.BusinessEntityID), Sql.From(s, Sql.RightJoin(t, t.TerritoryID == s.TerritoryID))));
            }
            #endregion
            #region Select25
            if (eventArgs.Node.Name == "trnSelect25_Msdn")
            {
                // CROSS JOIN: every employee with every department.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                var d = new AdventureWorks2008R2.HumanResources.Department();
                // null is passed for the join condition because CROSS JOIN has no ON clause. Three
                // employees and two departments give six rows.
                WriteValues(Sql.Select(Sql.SelectColumn(e.BusinessEntityID, d.Name | "Department"), Sql.From(e, Sql.CrossJoin(d, null)), Sql.OrderBy(e.BusinessEntityID, OrderByType.Asc)));
            }
            #endregion
            #region Select26
            if (eventArgs.Node.Name == "trnSelect26_Msdn")
            {
                // Three tables joined: employees with their names and departments.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                var p = new AdventureWorks2008R2.Person.Person();
                var h = new AdventureWorks2008R2.HumanResources.EmployeeDepartmentHistory();
                var d = new AdventureWorks2008R2.HumanResources.Department();
                // The joins chain from e, and each ON condition refers to tables joined before it.
                // The WHERE keeps only the history rows that have no EndDate.
                WriteValues(Sql.Select(Sql.SelectColumn(p.FirstName, p.LastName, d.Name | "Department"),
                    Sql.From(e, Sql.InnerJoin(p, e.BusinessEntityID == p.BusinessEntityID),
                        Sql.InnerJoin(h, e.BusinessEntityID == h.BusinessEntityID),
                        Sql.InnerJoin(d, h.DepartmentID == d.DepartmentID)),
                    h.EndDate == (string)null));
            }
            #endregion
            #region Select27
            if (eventArgs.Node.Name == "trnSelect27_Msdn")
            {
                // A subquery in the column list: the number of lines of each order.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // lines is built first and then used as a column value. Its WHERE refers to the
                // outer h, so the count is taken for each order.
                var lines = Sql.Select(Sql.Count(), d, d.SalesOrderID == h.SalesOrderID);
                WriteValues(Sql.Select(Sql.SelectColumn(h.SalesOrderID, lines | "Lines"), h, h.CustomerID == 29825));
            }
            #endregion
            #region Select28
            if (eventArgs.Node.Name == "trnSelect28_Msdn")
            {
                // A derived table in FROM, read through its alias and indexer.
                var p = new AdventureWorks2008R2.Production.Product();
                // Applied to a select, | gives the derived table its alias. The indexer takes a
                // column object and reads that column through the alias, for the columns, the
                // source and the ORDER BY alike.
                var expensive = Sql.Select(Sql.SelectColumn(p.ProductID, p.Name, p.ListPrice), p, p.ListPrice > 1000) | "Expensive";
                WriteValues(Sql.Select(Sql.SelectColumn(expensive[p.Name], expensive[p.ListPrice]), expensive, Sql.OrderBy(expensive[p.ListPrice], OrderByType.Desc)));
            }
            #endregion
            #region Select29
            if (eventArgs.Node.Name == "trnSelect29_Msdn")
            {
                // A correlated subquery in WHERE: orders above the customer's average.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                var h2 = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                // h2 is a second header object, so the average covers only the current customer's
                // orders. For orders of 100, 200 and 600 the average is 300, and only the order of
                // 600 is returned.
                WriteValues(Sql.Select(Sql.SelectColumn(h.SalesOrderID, h.CustomerID, h.TotalDue), h, h.TotalDue > Sql.Select(Sql.Avg(h2.TotalDue), h2, h2.CustomerID == h.CustomerID)));
            }
            #endregion
            #region Select30
            if (eventArgs.Node.Name == "trnSelect30_Msdn")
            {
                // IN with a subquery: people who are employees.
                var p = new AdventureWorks2008R2.Person.Person();
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                // Here In takes a one-column select in place of a value list.
                WriteValues(Sql.Select(Sql.SelectColumn(p.FirstName, p.LastName), p, Sql.In(p.BusinessEntityID, Sql.Select(e.BusinessEntityID, e, e.JobTitle % "%Manager%"))));
            }
            #endregion
            #region Select31
            if (eventArgs.Node.Name == "trnSelect31_Msdn")
            {
                // Aggregates over the whole table.
                var p = new AdventureWorks2008R2.Production.Product();
                // COUNT() with no column counts every row. The DISTINCT count ignores NULLs, so
                // the colors Red, Red, NULL and Black give Colors = 2.
                WriteValues(Sql.Select(Sql.SelectColumn(Sql.Count() | "Products", Sql.Min(p.ListPrice) | "MinPrice", Sql.Max(p.ListPrice) | "MaxPrice", Sql.Avg(p.ListPrice) | "AvgPrice", Sql.Count(SqlAggregatePrefixType.Distinct, p.Color) | "Colors"), p));
            }
            #endregion
            #region Select32
            if (eventArgs.Node.Name == "trnSelect32_Msdn")
            {
                // GROUP BY with HAVING: subcategories of more than ten products.
                var p = new AdventureWorks2008R2.Production.Product();
                // The WHERE removes NULL subcategories before grouping. Count() > 10, placed after
                // GroupBy, is the HAVING, so a group of exactly ten products is dropped.
                WriteValues(Sql.Select(Sql.SelectColumn(p.ProductSubcategoryID, Sql.Count() | "Products"), p, p.ProductSubcategoryID != (string)null, Sql.GroupBy(p.ProductSubcategoryID), Sql.Count() > 10));
            }
            #endregion
            #region Select33
            if (eventArgs.Node.Name == "trnSelect33_Msdn")
            {
                // ORDER BY several columns.
                var p = new AdventureWorks2008R2.Production.Product();
                // Rows sort by Color first and then, within each color, by price from high to low.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Color, p.Name, p.ListPrice), p, p.Color != (string)null, Sql.OrderBy(p.Color, OrderByType.Asc, p.ListPrice, OrderByType.Desc)));
            }
            #endregion
            #region Select34
            if (eventArgs.Node.Name == "trnSelect34_Msdn")
            {
                // UNION of two selects: product models and gloves.
                var m = new AdventureWorks2008R2.Production.ProductModel();
                var g = new AdventureWorks2008R2.dbo.Gloves();
                // Both selects return two columns in the same order, as UNION requires. NotIn with
                // ints removes models 3 and 4 from the first part only.
                WriteValues(Sql.Union(Sql.Select(Sql.SelectColumn(m.ProductModelID, m.Name), m, Sql.NotIn(m.ProductModelID, 3, 4)), Sql.Select(Sql.SelectColumn(g.ProductModelID, g.Name), g)));
            }
            #endregion
            #region Select35
            if (eventArgs.Node.Name == "trnSelect35_Msdn")
            {
                // UNION ALL of three selects keeps the repeated rows.
                var one = new AdventureWorks2008R2.dbo.EmployeeOne();
                var two = new AdventureWorks2008R2.dbo.EmployeeTwo();
                var three = new AdventureWorks2008R2.dbo.EmployeeThree();
                // One UnionAll call takes all three selects. Each returns the same three columns
                // in the same order.
                WriteValues(Sql.UnionAll(Sql.Select(Sql.SelectColumn(one.LastName, one.FirstName, one.JobTitle), one),
                    Sql.Select(Sql.SelectColumn(two.LastName, two.FirstName, two.JobTitle), two),
                    Sql.Select(Sql.SelectColumn(three.LastName, three.FirstName, three.JobTitle), three)));
            }
            #endregion
            #region Select36
            if (eventArgs.Node.Name == "trnSelect36_Msdn")
            {
                // String functions and concatenation.
                var p = new AdventureWorks2008R2.Person.Person();
                // + binds tighter than |, so "Name" names the whole concatenation. A last name
                // "Richardson" with the first name "Ann" gives "RICHARDSON, A.", a Length of 10
                // and a Start of "Ric", and passes Len > 8.
                WriteValues(Sql.Select(Sql.SelectColumn(Sql.Upper(p.LastName) + ", " + Sql.Left(p.FirstName, 1) + "." | "Name", Sql.Len(p.LastName) | "Length", Sql.Substring(p.LastName, 1, 3) | "Start"), p, Sql.Len(p.LastName) > 8));
            }
            #endregion
            #region Select37
            if (eventArgs.Node.Name == "trnSelect37_Msdn")
            {
                // Mathematical functions.
                var p = new AdventureWorks2008R2.Production.Product();
                // Examples: a ListPrice of 12.49 rounds to 12. A StandardCost of 4.3 gives a
                // Ceiling of 5 and a Floor of 4, and with a ListPrice of 10 a Margin of 5.7. A
                // Weight of 3 gives Squared = 9.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, Sql.Round(p.ListPrice, 0) | "Rounded", Sql.Ceiling(p.StandardCost) | "Ceiling", Sql.Floor(p.StandardCost) | "Floor", Sql.Abs(p.ListPrice - p.StandardCost) | "Margin", Sql.Power(p.Weight, 2) | "Squared"), p, p.ListPrice > 0));
            }
            #endregion
            #region Select38
            if (eventArgs.Node.Name == "trnSelect38_Msdn")
            {
                // Date functions.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                WriteValues(Sql.Select(Sql.SelectColumn(h.SalesOrderID, Sql.Year(h.OrderDate) | "Year", Sql.DateName(SqlDatePartType.Month, h.OrderDate) | "Month",
                    Sql.DateDiff(SqlDatePartType.Day, h.OrderDate, h.ShipDate) | "DaysToShip", Sql.DateAdd(SqlDatePartType.Day, 30, h.DueDate) | "Reminder"), h, Sql.Year(h.OrderDate) == 2008));
            }
            #endregion
            #region Select39
            if (eventArgs.Node.Name == "trnSelect39_Msdn")
            {
                // CAST and CONVERT.
                var p = new AdventureWorks2008R2.Production.Product();
                // Cast with a length gives varchar(12), which can be joined to the name with +.
                // Convert takes the type first and the value second, the reverse of Cast. In the
                // WHERE, an int price of 337 matches '33%' and one of 433 does not.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name + ": " + Sql.Cast(p.ListPrice, SqlDataType.VarChar, 12) | "NameAndPrice", Sql.Convert(SqlDataType.Int, p.ListPrice) | "WholePrice"), p, Sql.Cast(p.ListPrice, SqlDataType.Int) % "33%"));
            }
            #endregion
            #region Select40
            if (eventArgs.Node.Name == "trnSelect40_Msdn")
            {
                // Joins, a derived table, grouping and ordering in one statement: the best selling products.
                var p = new AdventureWorks2008R2.Production.Product();
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // sold groups the order lines by product and names the summed quantity Quantity. |
                // "Sold" then makes it a derived table.
                var sold = Sql.Select(Sql.SelectColumn(d.ProductID, Sql.Sum(d.OrderQty) | "Quantity"), d, Sql.GroupBy(d.ProductID)) | "Sold";
                // The string indexer reads Quantity by its alias, and the column-object indexer
                // reads ProductID. Of the products with more than 1000 sold, TOP 5 with the
                // descending order keeps the five best sellers.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, sold["Quantity"]), Sql.From(p, Sql.InnerJoin(sold, p.ProductID == sold[d.ProductID])), sold["Quantity"] > 1000, Sql.OrderBy(sold["Quantity"], OrderByType.Desc)).SetTop(5));
            }
            #endregion
            #region GroupBy1
            if (eventArgs.Node.Name == "trnGroupBy1_Msdn")
            {
                // A plain group: the total of each order.
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // All lines of an order collapse into one row, whose SubTotal is the sum of their
                // LineTotal values.
                WriteValues(Sql.Select(Sql.SelectColumn(d.SalesOrderID, Sql.Sum(d.LineTotal) | "SubTotal"), d, Sql.GroupBy(d.SalesOrderID), Sql.OrderBy(d.SalesOrderID, OrderByType.Asc)));
            }
            #endregion
            #region GroupBy2
            if (eventArgs.Node.Name == "trnGroupBy2_Msdn")
            {
                // Several grouping columns.
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // One row for each distinct pair of ProductID and SpecialOfferID.
                WriteValues(Sql.Select(Sql.SelectColumn(d.ProductID, d.SpecialOfferID, Sql.Avg(d.UnitPrice) | "AveragePrice", Sql.Sum(d.LineTotal) | "Total"), d, Sql.GroupBy(d.ProductID, d.SpecialOfferID), Sql.OrderBy(d.ProductID, OrderByType.Asc)));
            }
            #endregion
            #region GroupBy3
            if (eventArgs.Node.Name == "trnGroupBy3_Msdn")
            {
                // Grouping by an expression: the sales of each year.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                // The same DatePart expression appears in the columns, the GROUP BY and the ORDER
                // BY, because a select column that is not aggregated must match the grouping.
                WriteValues(Sql.Select(Sql.SelectColumn(Sql.DatePart(SqlDatePartType.Year, h.OrderDate) | "Year", Sql.Sum(h.TotalDue) | "Sales"), h, Sql.GroupBy(Sql.DatePart(SqlDatePartType.Year, h.OrderDate)), Sql.OrderBy(Sql.DatePart(SqlDatePartType.Year, h.OrderDate), OrderByType.Asc)));
            }
            #endregion
            #region GroupBy4
            if (eventArgs.Node.Name == "trnGroupBy4_Msdn")
            {
                // WHERE filters the rows before they are grouped.
                var a = new AdventureWorks2008R2.Person.Address();
                // The LIKE filter runs before grouping, so only cities starting with S are
                // counted.
                WriteValues(Sql.Select(Sql.SelectColumn(a.City, Sql.Count() | "Addresses"), a, a.City % "S%", Sql.GroupBy(a.City)));
            }
            #endregion
            #region GroupBy5
            if (eventArgs.Node.Name == "trnGroupBy5_Msdn")
            {
                // HAVING filters the groups: orders larger than 100000.
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // The test is strict: an order whose SubTotal is exactly 100000 is dropped.
                WriteValues(Sql.Select(Sql.SelectColumn(d.SalesOrderID, Sql.Sum(d.LineTotal) | "SubTotal"), d, Sql.GroupBy(d.SalesOrderID), Sql.Sum(d.LineTotal) > 100000.00, Sql.OrderBy(d.SalesOrderID, OrderByType.Asc)));
            }
            #endregion
            #region GroupBy6
            if (eventArgs.Node.Name == "trnGroupBy6_Msdn")
            {
                // WHERE, GROUP BY, HAVING and ORDER BY together.
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                // The UnitPrice test comes before GroupBy and is the WHERE. The Avg test comes
                // after GroupBy and is the HAVING. ORDER BY then sorts by the same average.
                WriteValues(Sql.Select(Sql.SelectColumn(d.ProductID, Sql.Avg(d.OrderQty) | "AverageQuantity", Sql.Sum(d.LineTotal) | "Total"), d, d.UnitPrice < 25.00,
                    Sql.GroupBy(d.ProductID), Sql.Avg(d.OrderQty) > 5, Sql.OrderBy(Sql.Avg(d.OrderQty), OrderByType.Desc)));
            }
            #endregion
            #region GroupBy7
            if (eventArgs.Node.Name == "trnGroupBy7_Msdn")
            {
                // COUNT of rows and of distinct values in each group.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                // A territory with orders from customers 1, 1 and 2 gets Orders = 3 and Customers
                // = 2.
                WriteValues(Sql.Select(Sql.SelectColumn(h.TerritoryID, Sql.Count() | "Orders", Sql.Count(SqlAggregatePrefixType.Distinct, h.CustomerID) | "Customers"), h, Sql.GroupBy(h.TerritoryID)));
            }
            #endregion
            #region GroupBy8
            if (eventArgs.Node.Name == "trnGroupBy8_Msdn")
            {
                // MIN and MAX in each group.
                var p = new AdventureWorks2008R2.Production.Product();
                // Zero prices are removed before grouping, so Cheapest is never 0.
                WriteValues(Sql.Select(Sql.SelectColumn(p.ProductSubcategoryID, Sql.Min(p.ListPrice) | "Cheapest", Sql.Max(p.ListPrice) | "Dearest"), p, p.ListPrice > 0, Sql.GroupBy(p.ProductSubcategoryID)));
            }
            #endregion
            #region GroupBy9
            if (eventArgs.Node.Name == "trnGroupBy9_Msdn")
            {
                // STDEV and VAR of the bonuses of each territory.
                var s = new AdventureWorks2008R2.Sales.SalesPerson();
                // STDEV and VAR use the sample formula, which divides by n − 1: bonuses of 0 and
                // 10 give a VAR of 50.
                WriteValues(Sql.Select(Sql.SelectColumn(s.TerritoryID, Sql.StDev(s.Bonus) | "StDevBonus", Sql.Var(s.Bonus) | "VarBonus"), s, Sql.GroupBy(s.TerritoryID)));
            }
            #endregion
            #region GroupBy10
            if (eventArgs.Node.Name == "trnGroupBy10_Msdn")
            {
                // STDEVP and VARP, over the whole population of each group.
                var s = new AdventureWorks2008R2.Sales.SalesPerson();
                // VARP divides by n: values of 0 and 10 give 25, and STDEVP gives 5.
                WriteValues(Sql.Select(Sql.SelectColumn(s.TerritoryID, Sql.StDevP(s.SalesYTD) | "StDevPSales", Sql.VarP(s.SalesYTD) | "VarPSales"), s, Sql.GroupBy(s.TerritoryID)));
            }
            #endregion
            #region GroupBy11
            if (eventArgs.Node.Name == "trnGroupBy11_Msdn")
            {
                // CHECKSUM_AGG detects changes in the quantities of each shelf.
                var i = new AdventureWorks2008R2.Production.ProductInventory();
                // CHECKSUM_AGG combines the integer quantities of each shelf, so a change in one
                // quantity usually changes that shelf's value.
                WriteValues(Sql.Select(Sql.SelectColumn(i.Shelf, Sql.CheckSum_Agg(i.Quantity) | "CheckSum"), i, Sql.GroupBy(i.Shelf)));
            }
            #endregion
            #region GroupBy12
            if (eventArgs.Node.Name == "trnGroupBy12_Msdn")
            {
                // COUNT_BIG returns a bigint.
                var t = new AdventureWorks2008R2.Production.TransactionHistory();
                // COUNT_BIG returns bigint, for counts beyond the range of int.
                WriteValues(Sql.Select(Sql.SelectColumn(t.TransactionType, Sql.Count_Big() | "Transactions", Sql.Sum(t.ActualCost) | "Cost"), t, Sql.GroupBy(t.TransactionType)));
            }
            #endregion
            #region GroupBy13
            if (eventArgs.Node.Name == "trnGroupBy13_Msdn")
            {
                // ROLLUP adds a subtotal for each customer and a grand total.
                var c = new AdventureWorks2008R2.dbo.CubeExample();
                // ROLLUP gives rows per customer and product, a row per customer with ProductName
                // NULL, and a grand total with both NULL. Two customers with three products each
                // give 6 + 2 + 1 = 9 rows.
                WriteValues(Sql.Select(Sql.SelectColumn(c.CustomerName, c.ProductName, Sql.Sum(c.Orders) | "Orders"), c, Sql.GroupBy(Sql.RollUp(c.CustomerName, c.ProductName))));
            }
            #endregion
            #region GroupBy14
            if (eventArgs.Node.Name == "trnGroupBy14_Msdn")
            {
                // CUBE adds the subtotals of every combination.
                var c = new AdventureWorks2008R2.dbo.CubeExample();
                // CUBE over two columns gives all four groupings: both columns, product alone,
                // customer alone, and none.
                WriteValues(Sql.Select(Sql.SelectColumn(c.ProductName, c.CustomerName, Sql.Sum(c.Orders) | "Orders"), c, Sql.GroupBy(Sql.Cube(c.ProductName, c.CustomerName))));
            }
            #endregion
            #region GroupBy15
            if (eventArgs.Node.Name == "trnGroupBy15_Msdn")
            {
                // GROUPING SETS: the totals of each product and of each customer only.
                var c = new AdventureWorks2008R2.dbo.CubeExample();
                // GROUPING SETS over the two columns gives only the per-product and the
                // per-customer totals, with no pair rows and no grand total.
                WriteValues(Sql.Select(Sql.SelectColumn(c.ProductName, c.CustomerName, Sql.Sum(c.Orders) | "Orders"), c, Sql.GroupBy(Sql.GroupingSets(c.ProductName, c.CustomerName))));
            }
            #endregion
            #region GroupBy16
            if (eventArgs.Node.Name == "trnGroupBy16_Msdn")
            {
                // A composite column in ROLLUP: (year, month) is rolled up as one.
                var g = new AdventureWorks2008R2.dbo.Temp_GroupingNULLS();
                // GroupedColumns makes year and month one unit. ROLLUP then gives (Store, Year,
                // Month), (Store) and (), and never (Store, Year) on its own.
                WriteValues(Sql.Select(Sql.SelectColumn(g.Store, g.SaleYear, g.SaleMonth, Sql.Count() | "Sales"), g, Sql.GroupBy(Sql.RollUp(g.Store, Sql.GroupedColumns(g.SaleYear, g.SaleMonth)))));
            }
            #endregion
            #region GroupBy17
            if (eventArgs.Node.Name == "trnGroupBy17_Msdn")
            {
                // A mixed form: a plain column beside a CUBE.
                var g = new AdventureWorks2008R2.dbo.Temp_GroupingNULLS();
                // Store takes part in every grouping. CUBE adds (Year, Month), (Year), (Month) and
                // () beside it.
                WriteValues(Sql.Select(Sql.SelectColumn(g.Store, g.SaleYear, g.SaleMonth, Sql.Count() | "Sales"), g, Sql.GroupBy(g.Store, Sql.Cube(g.SaleYear, g.SaleMonth))));
            }
            #endregion
            #region GroupBy18
            if (eventArgs.Node.Name == "trnGroupBy18_Msdn")
            {
                // GROUPING() tells the NULL of a subtotal row from a NULL of the data.
                var g = new AdventureWorks2008R2.dbo.Temp_GroupingNULLS();
                // GROUPING returns 1 on a row where that column has been rolled up and 0
                // otherwise. Sorting by it first puts the store rows before the grand total.
                WriteValues(Sql.Select(Sql.SelectColumn(g.Store, g.SaleYear, Sql.Count() | "Sales", Sql.Grouping(g.Store) | "StoreGrouped", Sql.Grouping(g.SaleYear) | "YearGrouped"), g,
                    Sql.GroupBy(Sql.RollUp(g.Store, g.SaleYear)), Sql.OrderBy(Sql.Grouping(g.Store), OrderByType.Asc, g.Store, OrderByType.Asc)));
            }
            #endregion
            #region OrderBy1
            if (eventArgs.Node.Name == "trnOrderBy1_Msdn")
            {
                // One column, ascending by default.
                var p = new AdventureWorks2008R2.Production.Product();
                // The LIKE pattern matches every name that starts with "Lock Washer".
                WriteValues(Sql.Select(Sql.SelectColumn(p.ProductID, p.Name), p, p.Name % "Lock Washer%", Sql.OrderBy(p.ProductID)));
            }
            #endregion
            #region OrderBy2
            if (eventArgs.Node.Name == "trnOrderBy2_Msdn")
            {
                // Several columns, ascending and descending.
                var p = new AdventureWorks2008R2.Production.Product();
                // The sort keys apply from left to right, so Name only orders products with the
                // same subcategory and price.
                WriteValues(Sql.Select(Sql.SelectColumn(p.ProductSubcategoryID, p.Name, p.ListPrice), p, p.ProductSubcategoryID != (string)null,
                    Sql.OrderBy(p.ProductSubcategoryID, OrderByType.Asc, p.ListPrice, OrderByType.Desc, p.Name, OrderByType.Asc)));
            }
            #endregion
            #region OrderBy3
            if (eventArgs.Node.Name == "trnOrderBy3_Msdn")
            {
                // An expression: people by the length of their names.
                var p = new AdventureWorks2008R2.Person.Person();
                // The two names are joined without a space: "Ann" and "Lee" give a length of 6.
                // LastName orders the rows whose lengths are equal.
                WriteValues(Sql.Select(Sql.SelectColumn(p.FirstName, p.LastName, Sql.Len(p.FirstName + p.LastName) | "Length"), p, Sql.OrderBy(Sql.Len(p.FirstName + p.LastName), OrderByType.Desc, p.LastName, OrderByType.Asc)));
            }
            #endregion
            #region OrderBy4
            if (eventArgs.Node.Name == "trnOrderBy4_Msdn")
            {
                // With TOP: the five newest employees.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                // Descending hire dates put the newest employees first, and TOP 5 keeps them.
                WriteValues(Sql.Select(Sql.SelectColumn(e.BusinessEntityID, e.JobTitle, e.HireDate), e, Sql.OrderBy(e.HireDate, OrderByType.Desc)).SetTop(5));
            }
            #endregion
            #region Case1
            if (eventArgs.Node.Name == "trnCase1_Msdn")
            {
                // A simple CASE compares one expression with each WHEN value.
                var p = new AdventureWorks2008R2.Production.Product();
                // AddWhen takes WHEN values and results in alternating order, so "R" gives "Road".
                // A NULL or unlisted ProductLine gets "Not for sale".
                var category = Sql.Case(p.ProductLine).AddWhen("R", "Road", "M", "Mountain", "T", "Touring", "S", "Other sale items").SetElse("Not for sale");
                WriteValues(Sql.Select(Sql.SelectColumn(p.ProductNumber, category | "Category", p.Name), p, Sql.OrderBy(p.ProductNumber, OrderByType.Asc)));
            }
            #endregion
            #region Case2
            if (eventArgs.Node.Name == "trnCase2_Msdn")
            {
                // A searched CASE tests a condition in each WHEN.
                var p = new AdventureWorks2008R2.Production.Product();
                // The WHENs are tested in order and the first true one wins. A price of 250 fails
                // the first three and gives "Under $1000". A price of 0 gives the first text even
                // though it is also below 50.
                var range = Sql.Case().AddWhen(p.ListPrice == 0, "Mfg item - not for resale", p.ListPrice < 50, "Under $50", p.ListPrice >= 50 & p.ListPrice < 250, "Under $250", p.ListPrice >= 250 & p.ListPrice < 1000, "Under $1000").SetElse("Over $1000");
                WriteValues(Sql.Select(Sql.SelectColumn(p.ProductNumber, p.Name, range | "PriceRange"), p, Sql.OrderBy(p.ProductNumber, OrderByType.Asc)));
            }
            #endregion
            #region Case3
            if (eventArgs.Node.Name == "trnCase3_Msdn")
            {
                // CASE in ORDER BY: salaried employees by id descending, the others ascending.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                // Each CASE returns the id for one flag and NULL for the other. SQL Server sorts
                // NULL as the lowest value, so under DESC the salaried rows come first. The second
                // key then orders the rest ascending.
                WriteValues(Sql.Select(Sql.SelectColumn(e.BusinessEntityID, e.SalariedFlag), e, e.BusinessEntityID > 0,
                    Sql.OrderBy(Sql.Case().AddWhen(e.SalariedFlag == 1, e.BusinessEntityID), OrderByType.Desc, Sql.Case().AddWhen(e.SalariedFlag == 0, e.BusinessEntityID), OrderByType.Asc)));
            }
            #endregion
            #region Case4
            if (eventArgs.Node.Name == "trnCase4_Msdn")
            {
                // CASE in an UPDATE's SET: fewer vacation hours would go below 10, so 40 are added.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                // 8 hours gives 8 − 10 = −2 < 0, so 48. 30 hours gives 50.
                var hours = Sql.Case().AddWhen(e.VacationHours - 10.00 < 0, e.VacationHours + 40).SetElse(e.VacationHours + 20.00);
                // Sql.Set takes the column and then its new value. Only rows with SalariedFlag 0
                // are changed.
                WriteValues(Sql.Update(e, Sql.Set(e.VacationHours, hours), e.SalariedFlag == 0));
            }
            #endregion
            #region Case5
            if (eventArgs.Node.Name == "trnCase5_Msdn")
            {
                // CASE in HAVING: job titles whose highest rate is high for their gender.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                var h = new AdventureWorks2008R2.HumanResources.EmployeePayHistory();
                // | binds looser than >, so the HAVING is the OR of two comparisons. SetElse(null)
                // makes each CASE NULL for the other gender, and MAX ignores those NULLs.
                WriteValues(Sql.Select(Sql.SelectColumn(e.JobTitle, Sql.Max(h.Rate) | "MaximumRate"), Sql.From(e, Sql.InnerJoin(h, e.BusinessEntityID == h.BusinessEntityID)),
                    Sql.GroupBy(e.JobTitle), Sql.Max(Sql.Case().AddWhen(e.Gender == "M", h.Rate).SetElse(null)) > 40.00 | Sql.Max(Sql.Case().AddWhen(e.Gender == "F", h.Rate).SetElse(null)) > 42.00,
                    Sql.OrderBy(Sql.Max(h.Rate), OrderByType.Desc)));
            }
            #endregion
            #region Case6
            if (eventArgs.Node.Name == "trnCase6_Msdn")
            {
                // A CASE nested in the THEN of another.
                var p = new AdventureWorks2008R2.Production.Product();
                // premium is a complete CASE that is used as a THEN value below.
                var premium = Sql.Case(p.Color).AddWhen("Red", "Red premium", "Black", "Black premium").SetElse("Premium");
                // A red product at 1200 gets "Red premium", a green one at 1200 gets "Premium",
                // and any product at 900 gets "Standard".
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, p.Color, Sql.Case().AddWhen(p.ListPrice > 1000, premium).SetElse("Standard") | "Line"), p));
            }
            #endregion
            #region Case7
            if (eventArgs.Node.Name == "trnCase7_Msdn")
            {
                // ELSE gives the value of the rows no WHEN matches; without it they get NULL.
                var p = new AdventureWorks2008R2.Person.Person();
                // The ELSE value here is a column, so a Title of "Dr." returns the person's first
                // name.
                var title = Sql.Case(p.Title).AddWhen("Mr.", "Mister", "Ms.", "Miss").SetElse(p.FirstName);
                // AddWhen also accepts int WHEN values, as the second CASE shows.
                WriteValues(Sql.Select(Sql.SelectColumn(title | "Salutation", p.LastName, Sql.Case(p.NameStyle).AddWhen(0, "Western", 1, "Eastern") | "Style"), p));
            }
            #endregion
            #region Cte1
            if (eventArgs.Node.Name == "trnCte1_Msdn")
            {
                // A simple CTE: the orders of each sales person, counted by year.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                // The trailing strings name the CTE's columns in order, one for each select
                // column, so Year(OrderDate) becomes SalesYear.
                var sales = Sql.Cte("Sales_CTE", Sql.Select(Sql.SelectColumn(h.SalesPersonID, h.SalesOrderID, Sql.Year(h.OrderDate)), h, h.SalesPersonID != (string)null), "SalesPersonID", "SalesOrderID", "SalesYear");
                // The string indexer reads a CTE column by the name given to Sql.Cte, and the
                // result is counted per year and sales person.
                WriteValues(Sql.Select(Sql.SelectColumn(sales["SalesPersonID"], Sql.Count(sales["SalesOrderID"]) | "TotalSales", sales["SalesYear"]), sales,
                    Sql.GroupBy(sales["SalesYear"], sales["SalesPersonID"]), Sql.OrderBy(sales["SalesPersonID"], OrderByType.Asc, sales["SalesYear"], OrderByType.Asc)));
            }
            #endregion
            #region Cte2
            if (eventArgs.Node.Name == "trnCte2_Msdn")
            {
                // The CTE's column names name its aggregate: the average number of orders per sales person.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                // Count() has no alias in the inner select. The name list gives it NumberOfOrders,
                // which the outer query reads.
                var sales = Sql.Cte("Sales_CTE", Sql.Select(Sql.SelectColumn(h.SalesPersonID, Sql.Count()), h, h.SalesPersonID != (string)null, Sql.GroupBy(h.SalesPersonID)), "SalesPersonID", "NumberOfOrders");
                // Sales people with 10, 20 and 30 orders give an average of 20.
                WriteValues(Sql.Select(Sql.Avg(sales["NumberOfOrders"]) | "AverageSalesPerPerson", sales));
            }
            #endregion
            #region Cte3
            if (eventArgs.Node.Name == "trnCte3_Msdn")
            {
                // A CTE joined to a table: each sales person's yearly sales beside the quota.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                var s = new AdventureWorks2008R2.Sales.SalesPerson();
                // The GroupBy repeats Year(OrderDate) because that column is not aggregated. The
                // CTE is then joined to SalesPerson on the person's id.
                var sales = Sql.Cte("Sales_CTE", Sql.Select(Sql.SelectColumn(h.SalesPersonID, Sql.Sum(h.TotalDue), Sql.Year(h.OrderDate)), h, h.SalesPersonID != (string)null, Sql.GroupBy(h.SalesPersonID, Sql.Year(h.OrderDate))), "SalesPersonID", "TotalSales", "SalesYear");
                WriteValues(Sql.Select(Sql.SelectColumn(sales["SalesPersonID"], sales["SalesYear"], sales["TotalSales"], s.SalesQuota), Sql.From(sales, Sql.InnerJoin(s, sales["SalesPersonID"] == s.BusinessEntityID)), Sql.OrderBy(sales["SalesPersonID"], OrderByType.Asc, sales["SalesYear"], OrderByType.Asc)));
            }
            #endregion
            #region Cte4
            if (eventArgs.Node.Name == "trnCte4_Msdn")
            {
                // A CTE used twice: in FROM and in a subquery, to find the managers above the average.
                var e = new AdventureWorks2008R2.dbo.MyEmployees();
                var reports = Sql.Cte("Reports_CTE", Sql.Select(Sql.SelectColumn(e.ManagerID, Sql.Count()), e, e.ManagerID != (string)null, Sql.GroupBy(e.ManagerID)), "ManagerID", "Reports");
                // reports is both the outer source and the source of the scalar subquery. Report
                // counts of 2, 4 and 6 average 4, so only the manager with 6 is returned.
                WriteValues(Sql.Select(Sql.SelectColumn(reports["ManagerID"], reports["Reports"]), reports, reports["Reports"] > Sql.Select(Sql.Avg(reports["Reports"]), reports)));
            }
            #endregion
            #region Cte5
            if (eventArgs.Node.Name == "trnCte5_Msdn")
            {
                // A recursive CTE: the anchor selects the top manager and UNION ALL adds the direct reports of each level.
                var e = new AdventureWorks2008R2.dbo.MyEmployees();
                var e2 = new AdventureWorks2008R2.dbo.MyEmployees();
                // The CTE is made without a body so that its indexer exists for the recursive
                // member. SetSubQuery supplies the body afterwards.
                var reports = Sql.Cte("DirectReports", "ManagerID", "EmployeeID", "Title", "EmployeeLevel");
                // The anchor select comes first and the recursive one second, as SQL Server
                // requires. Each round joins e2 to the rows found so far and adds 1 to the level:
                // the top manager is 0 and the direct reports are 1.
                reports.SetSubQuery(Sql.UnionAll(
                    Sql.Select(Sql.SelectColumn(e.ManagerID, e.EmployeeID, e.Title, 0), e, e.ManagerID == (string)null),
                    Sql.Select(Sql.SelectColumn(e2.ManagerID, e2.EmployeeID, e2.Title, reports["EmployeeLevel"] + 1), Sql.From(e2, Sql.InnerJoin(reports, e2.ManagerID == reports["EmployeeID"])))));
                // The outer select reads the finished CTE by its column names.
                WriteValues(Sql.Select(Sql.SelectColumn(reports["ManagerID"], reports["EmployeeID"], reports["Title"], reports["EmployeeLevel"]), reports, Sql.OrderBy(reports["ManagerID"])));
            }
            #endregion
            #region Cte6
            if (eventArgs.Node.Name == "trnCte6_Msdn")
            {
                // Recursion with levels: the employees of the first two levels under the top manager.
                var e = new AdventureWorks2008R2.dbo.MyEmployees();
                var e2 = new AdventureWorks2008R2.dbo.MyEmployees();
                var reports = Sql.Cte("DirectReports", "ManagerID", "EmployeeID", "FirstName", "LastName", "EmployeeLevel");
                // The < 2 test is applied to the rows of the previous level. Level 1 rows produce
                // level 2 rows, but level 2 rows fail the test, so no level 3 is built.
                reports.SetSubQuery(Sql.UnionAll(
                    Sql.Select(Sql.SelectColumn(e.ManagerID, e.EmployeeID, e.FirstName, e.LastName, 0), e, e.ManagerID == (string)null),
                    Sql.Select(Sql.SelectColumn(e2.ManagerID, e2.EmployeeID, e2.FirstName, e2.LastName, reports["EmployeeLevel"] + 1), Sql.From(e2, Sql.InnerJoin(reports, e2.ManagerID == reports["EmployeeID"])), reports["EmployeeLevel"] < 2)));
                // + " " + joins the first and last names with a space before | names the result.
                WriteValues(Sql.Select(Sql.SelectColumn(reports["EmployeeLevel"], reports["FirstName"] + " " + reports["LastName"] | "Employee"), reports, Sql.OrderBy(reports["EmployeeLevel"], OrderByType.Asc)));
            }
            #endregion
            #region Cte7
            if (eventArgs.Node.Name == "trnCte7_Msdn")
            {
                // A recursive CTE over dbo.Person: the mother, the father and all the ancestors of Steve.
                var p = new AdventureWorks2008R2.dbo.Person();
                var p2 = new AdventureWorks2008R2.dbo.Person();
                var parent = new AdventureWorks2008R2.dbo.Person();
                var person = new AdventureWorks2008R2.dbo.Person();
                // The CTE has a single ID column. Two anchor selects supply the two parents of the
                // named person, and two recursive selects add the father and mother of each ID
                // found.
                var generation = Sql.Cte("Generation", "ID");
                // Both anchors precede both recursive members. Recursion ends when a round finds
                // no parent IDs among the Person rows.
                generation.SetSubQuery(Sql.UnionAll(
                    Sql.Select(p.Mother, p, p.Name == "Steve"),
                    Sql.Select(p2.Father, p2, p2.Name == "Steve"),
                    Sql.Select(parent.Father, Sql.From(generation, Sql.InnerJoin(parent, generation["ID"] == parent.ID))),
                    Sql.Select(parent.Mother, Sql.From(generation, Sql.InnerJoin(parent, generation["ID"] == parent.ID)))));
                // The outer join maps each ancestor ID back to its Person row to show the names.
                WriteValues(Sql.Select(Sql.SelectColumn(person.ID, person.Name, person.Mother, person.Father), Sql.From(generation, Sql.InnerJoin(person, generation["ID"] == person.ID))));
            }
            #endregion
            #region Cte8
            if (eventArgs.Node.Name == "trnCte8_Msdn")
            {
                // A recursive CTE over SimpleTree: every node under the roots, with its depth.
                var t = new AdventureWorks2008R2.dbo.SimpleTree();
                var t2 = new AdventureWorks2008R2.dbo.SimpleTree();
                var tree = Sql.Cte("Tree", "Id", "ParentId", "Name", "Depth");
                // Root rows, those with a NULL ParentId, get a depth of 0, and each child gets its
                // parent's depth plus 1.
                tree.SetSubQuery(Sql.UnionAll(
                    Sql.Select(Sql.SelectColumn(t.Id, t.ParentId, t.Name, 0), t, t.ParentId == (string)null),
                    Sql.Select(Sql.SelectColumn(t2.Id, t2.ParentId, t2.Name, tree["Depth"] + 1), Sql.From(t2, Sql.InnerJoin(tree, t2.ParentId == tree["Id"])))));
                // Ordering by depth lists the roots first and then each level in turn, by name.
                WriteValues(Sql.Select(Sql.SelectColumn(tree["Id"], tree["Name"], tree["Depth"]), tree, Sql.OrderBy(tree["Depth"], OrderByType.Asc, tree["Name"], OrderByType.Asc)));
            }
            #endregion
            #region Cte9
            if (eventArgs.Node.Name == "trnCte9_Msdn")
            {
                // A CTE feeding an UPDATE: a raise for the employees of the longest service.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                var e2 = new AdventureWorks2008R2.HumanResources.Employee();
                // TOP 10 over ascending hire dates picks the ten earliest hires, and the one name
                // in the list labels the single column.
                var senior = Sql.Cte("Senior_CTE", Sql.Select(e2.BusinessEntityID, e2, Sql.OrderBy(e2.HireDate, OrderByType.Asc)).SetTop(10), "BusinessEntityID");
                // The CTE is the FROM source, and the WHERE equality matches each employee to it.
                // A matched employee with 40 hours gets 48.
                WriteValues(Sql.Update(e, Sql.Set(e.VacationHours, e.VacationHours + 8), Sql.From(senior), e.BusinessEntityID == senior["BusinessEntityID"]));
            }
            #endregion
            #region Cte10
            if (eventArgs.Node.Name == "trnCte10_Msdn")
            {
                // A recursive CTE with a running product: the factorials of 1 to 10.
                var f = Sql.Cte("Factorials", "N", "Factorial");
                // The anchor row is (1, 1), and each round gives (2, 2), (3, 6), (4, 24) and so
                // on. The N < 10 test is applied to the previous row, so (10, 3628800) is the last
                // of ten rows. The brackets around f["N"] + 1 are needed because * binds tighter
                // than +.
                f.SetSubQuery(Sql.UnionAll(Sql.Select(Sql.SelectColumn(1, 1)), Sql.Select(Sql.SelectColumn(f["N"] + 1, (f["N"] + 1) * f["Factorial"]), f, f["N"] < 10)));
                // f.All reads both CTE columns.
                WriteValues(Sql.Select(f.All, f));
            }
            #endregion
            #region Update1
            if (eventArgs.Node.Name == "trnUpdate1_Msdn")
            {
                // One column of every row.
                var a = new AdventureWorks2008R2.Person.Address();
                // There is no WHERE, so every address gets the current date and time.
                WriteValues(Sql.Update(a, Sql.Set(a.ModifiedDate, Sql.GetDate())));
            }
            #endregion
            #region Update2
            if (eventArgs.Node.Name == "trnUpdate2_Msdn")
            {
                // Several columns.
                var s = new AdventureWorks2008R2.Sales.SalesPerson();
                // Sql.Set takes alternating columns and values, here an int, a double and another
                // int.
                WriteValues(Sql.Update(s, Sql.Set(s.Bonus, 6000, s.CommissionPct, 0.10, s.SalesQuota, 250000)));
            }
            #endregion
            #region Update3
            if (eventArgs.Node.Name == "trnUpdate3_Msdn")
            {
                // SET to NULL.
                var p = new AdventureWorks2008R2.Production.Product();
                // new SqlNull() is passed as the value of both columns. Only products whose number
                // starts with "BK-" change.
                WriteValues(Sql.Update(p, Sql.Set(p.Color, new SqlNull(), p.Size, new SqlNull()), p.ProductNumber % "BK-%"));
            }
            #endregion
            #region Update4
            if (eventArgs.Node.Name == "trnUpdate4_Msdn")
            {
                // An expression of the column itself: double the price of one model.
                var p = new AdventureWorks2008R2.Production.Product();
                // A price of 50 becomes 100.
                WriteValues(Sql.Update(p, Sql.Set(p.ListPrice, p.ListPrice * 2), p.ProductModelID == 37));
            }
            #endregion
            #region Update5
            if (eventArgs.Node.Name == "trnUpdate5_Msdn")
            {
                // WHERE with several conditions.
                var p = new AdventureWorks2008R2.Production.Product();
                // In C#, % binds tighter than ==, which binds tighter than &, so this means (Name
                // LIKE ...) AND (Color = 'Red') without brackets.
                WriteValues(Sql.Update(p, Sql.Set(p.Color, "Metallic Red"), p.Name % "Road-250%" & p.Color == "Red"));
            }
            #endregion
            #region Update6
            if (eventArgs.Node.Name == "trnUpdate6_Msdn")
            {
                // TOP: ten rows only, whichever they are.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                // 40 hours become 50.
                WriteValues(Sql.Update(e, Sql.Set(e.VacationHours, e.VacationHours * 1.25)).SetTop(10));
            }
            #endregion
            #region Update7
            if (eventArgs.Node.Name == "trnUpdate7_Msdn")
            {
                // DEFAULT sets the column's default value.
                var l = new AdventureWorks2008R2.Production.Location();
                // Sql.DefaultValue is passed as the value. Only rows with a CostRate above 20
                // change.
                WriteValues(Sql.Update(l, Sql.Set(l.CostRate, Sql.DefaultValue), l.CostRate > 20.00));
            }
            #endregion
            #region Update8
            if (eventArgs.Node.Name == "trnUpdate8_Msdn")
            {
                // FROM with a join: Table2's ColB adds Table1's ColB of the same ColA.
                var t1 = new AdventureWorks2008R2.dbo.Table1();
                var t2 = new AdventureWorks2008R2.dbo.Table2();
                // t2 is both the table updated and the first FROM table. A row with ColB 10 whose
                // ColA matches a t1 row with ColB 5 becomes 15.
                WriteValues(Sql.Update(t2, Sql.Set(t2.ColB, t2.ColB + t1.ColB), Sql.From(t2, Sql.InnerJoin(t1, t2.ColA == t1.ColA))));
            }
            #endregion
            #region Update9
            if (eventArgs.Node.Name == "trnUpdate9_Msdn")
            {
                // FROM and WHERE: the sales of the latest order day are added to each sales person.
                var s = new AdventureWorks2008R2.Sales.SalesPerson();
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                var h2 = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                // h2 is a separate object, so the subquery finds each person's latest order date.
                // Only the lines of that date add their SubTotal.
                WriteValues(Sql.Update(s, Sql.Set(s.SalesYTD, s.SalesYTD + h.SubTotal), Sql.From(s, Sql.InnerJoin(h, s.BusinessEntityID == h.SalesPersonID)),
                    h.OrderDate == Sql.Select(Sql.Max(h2.OrderDate), h2, h2.SalesPersonID == s.BusinessEntityID)));
            }
            #endregion
            #region Update10
            if (eventArgs.Node.Name == "trnUpdate10_Msdn")
            {
                // A subquery in SET: the year's sales of each sales person.
                var s = new AdventureWorks2008R2.Sales.SalesPerson();
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                // & joins the person match and the year test. A person with no matching orders
                // gets NULL, because SUM over no rows is NULL.
                WriteValues(Sql.Update(s, Sql.Set(s.SalesYTD, Sql.Select(Sql.Sum(h.SubTotal), h, h.SalesPersonID == s.BusinessEntityID & Sql.Year(h.OrderDate) == 2008))));
            }
            #endregion
            #region Update11
            if (eventArgs.Node.Name == "trnUpdate11_Msdn")
            {
                // A CTE names the rows to change: the pay rates below the average get a raise.
                var h = new AdventureWorks2008R2.HumanResources.EmployeePayHistory();
                var h2 = new AdventureWorks2008R2.HumanResources.EmployeePayHistory();
                // The CTE body itself contains a scalar subquery over h for the average rate.
                var low = Sql.Cte("LowRates", Sql.Select(h2.BusinessEntityID, h2, h2.Rate < Sql.Select(Sql.Avg(h.Rate), h)), "BusinessEntityID");
                var pay = new AdventureWorks2008R2.HumanResources.EmployeePayHistory();
                // pay is a third object, the one that is updated. It is joined to the CTE, and a
                // rate of 20 becomes 21.
                WriteValues(Sql.Update(pay, Sql.Set(pay.Rate, pay.Rate * 1.05), Sql.From(pay, Sql.InnerJoin(low, pay.BusinessEntityID == low["BusinessEntityID"]))));
            }
            #endregion
            #region Update12
            if (eventArgs.Node.Name == "trnUpdate12_Msdn")
            {
                // OUTPUT returns the values before (deleted) and after (inserted) the change.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                // Inserted gives the new values and Deleted the old ones. 40 hours give Deleted 40
                // and Inserted 50.
                WriteValues(Sql.Update(e, Sql.Set(e.VacationHours, e.VacationHours * 1.25, e.ModifiedDate, Sql.GetDate()),
                    Sql.Output(Sql.Inserted(e.BusinessEntityID), Sql.Deleted(e.VacationHours), Sql.Inserted(e.VacationHours), Sql.Inserted(e.ModifiedDate))).SetTop(10));
            }
            #endregion
            #region Update13
            if (eventArgs.Node.Name == "trnUpdate13_Msdn")
            {
                // OUTPUT with aliases and an expression of the old and new values, with WHERE.
                var p = new AdventureWorks2008R2.Production.Product();
                // A price of 100 gives OldPrice 100, NewPrice 110 and Change 10.
                WriteValues(Sql.Update(p, Sql.Set(p.ListPrice, p.ListPrice * 1.1),
                    Sql.Output(Sql.Inserted(p.ProductID), Sql.Deleted(p.ListPrice) | "OldPrice", Sql.Inserted(p.ListPrice) | "NewPrice", Sql.Inserted(p.ListPrice) - Sql.Deleted(p.ListPrice) | "Change"),
                    p.ProductSubcategoryID == 1));
            }
            #endregion
            #region Update14
            if (eventArgs.Node.Name == "trnUpdate14_Msdn")
            {
                // CASE in SET: a new price for each product line.
                var p = new AdventureWorks2008R2.Production.Product();
                // A line R product at 100 becomes 110, an M product becomes 120, and others keep
                // their price. The WHERE skips NULL lines.
                WriteValues(Sql.Update(p, Sql.Set(p.ListPrice, Sql.Case(p.ProductLine).AddWhen("R", p.ListPrice * 1.1, "M", p.ListPrice * 1.2).SetElse(p.ListPrice)), p.ProductLine != (string)null));
            }
            #endregion
            #region Update15
            if (eventArgs.Node.Name == "trnUpdate15_Msdn")
            {
                // A string function in SET: a suffix on the names.
                var r = new AdventureWorks2008R2.Production.ScrapReason();
                // | is not involved here, so + builds a concatenation of the name and the suffix
                // for each reason with an id below 10.
                WriteValues(Sql.Update(r, Sql.Set(r.Name, r.Name + " - tool malfunction"), r.ScrapReasonID < 10));
            }
            #endregion
            #region Update16
            if (eventArgs.Node.Name == "trnUpdate16_Msdn")
            {
                // WHERE with IN and a subquery: the products of the discontinued models.
                var n = new AdventureWorks2008R2.dbo.NewProducts();
                var p = new AdventureWorks2008R2.Production.Product();
                // Both dates get GetDate, for the new products whose model appears among the
                // products that have a SellEndDate.
                WriteValues(Sql.Update(n, Sql.Set(n.DiscontinuedDate, Sql.GetDate(), n.ModifiedDate, Sql.GetDate()), Sql.In(n.ProductModelID, Sql.Select(p.ProductModelID, p, p.SellEndDate != (string)null))));
            }
            #endregion
            #region Update17
            if (eventArgs.Node.Name == "trnUpdate17_Msdn")
            {
                // Three tables in FROM: the vacation of the employees of one department.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                var h = new AdventureWorks2008R2.HumanResources.EmployeeDepartmentHistory();
                var d = new AdventureWorks2008R2.HumanResources.Department();
                // An employee with 40 hours gets 56.
                WriteValues(Sql.Update(e, Sql.Set(e.VacationHours, e.VacationHours + 16),
                    Sql.From(e, Sql.InnerJoin(h, e.BusinessEntityID == h.BusinessEntityID), Sql.InnerJoin(d, h.DepartmentID == d.DepartmentID)),
                    d.Name == "Engineering" & h.EndDate == (string)null));
            }
            #endregion
            #region Select1_General
            if (eventArgs.Node.Name == "trnSelect1_General")
            {
                // Operators on columns build SQL expressions; C# precedence decides the brackets.
                var p = new AdventureWorks2008R2.Production.Product();
                // The expressions are built from columns alone, before any select exists. / and *
                // share a precedence and group from the left, and the brackets are needed because
                // − binds looser. A price of 150 with a cost of 100 gives a margin of 50 and a
                // ratio of 50 / 150 × 100 ≈ 33.3.
                SqlExpression margin = p.ListPrice - p.StandardCost, ratio = (p.ListPrice - p.StandardCost) / p.ListPrice * 100;
                // Each label string is written before the object it names.
                WriteValues("margin"); WriteValues(margin);
                WriteValues("ratio"); WriteValues(ratio);
                // ratio > 50 reuses the stored expression, so the example product above fails it.
                WriteValues("select"); WriteValues(Sql.Select(Sql.SelectColumn(p.Name, margin | "Margin", ratio | "Ratio"), p, ratio > 50));
            }
            #endregion
            #region Select2_General
            if (eventArgs.Node.Name == "trnSelect2_General")
            {
                // Comparisons give conditions; &, | and ! join and negate them before they meet a select.
                var p = new AdventureWorks2008R2.Person.Person();
                SqlWhere named = p.FirstName == "Kim" | p.FirstName == "Ken";
                // The bracketed LIKE is negated whole, and the result is joined with the
                // EmailPromotion test.
                SqlWhere notTitled = !(p.Title % "M%") & p.EmailPromotion > 0;
                WriteValues("named"); WriteValues(named);
                WriteValues("notTitled"); WriteValues(notTitled);
                // Both conditions are built in full before & joins them, so the OR inside named is
                // not split by the AND.
                WriteValues("select"); WriteValues(Sql.Select(Sql.SelectColumn(p.FirstName, p.LastName), p, named & notTitled));
            }
            #endregion
            #region Select3_General
            if (eventArgs.Node.Name == "trnSelect3_General")
            {
                // SetWhere replaces the condition, AndWhere and OrWhere add to it; each returns a new select.
                var p = new AdventureWorks2008R2.Production.Product();
                // s keeps its Black condition. Each call below starts from s, not from the result
                // of the previous line.
                var s = Sql.Select(Sql.SelectColumn(p.Name, p.Color, p.ListPrice), p, p.Color == "Black");
                WriteValues("select"); WriteValues(s);
                WriteValues("SetWhere"); WriteValues(s.SetWhere(p.Color == "Silver"));
                WriteValues("AndWhere"); WriteValues(s.AndWhere(p.ListPrice > 1000));
                // AndWhere returns a new select, and OrWhere is then applied to that result.
                WriteValues("AndWhere, OrWhere"); WriteValues(s.AndWhere(p.ListPrice > 1000).OrWhere(p.Color == (string)null));
            }
            #endregion
            #region Select4_General
            if (eventArgs.Node.Name == "trnSelect4_General")
            {
                // A select as a column: | names the column it gives.
                var c = new AdventureWorks2008R2.Production.ProductCategory();
                var s = new AdventureWorks2008R2.Production.ProductSubcategory();
                // The subquery's WHERE refers to the outer c, so each category gets its own count.
                // | names that column.
                var subcategories = Sql.Select(Sql.Count(), s, s.ProductCategoryID == c.ProductCategoryID) | "Subcategories";
                WriteValues(Sql.Select(Sql.SelectColumn(c.Name, subcategories), c));
            }
            #endregion
            #region Select5_General
            if (eventArgs.Node.Name == "trnSelect5_General")
            {
                // A select as a derived table: passed where a table goes, its columns read through its All.
                var h = new AdventureWorks2008R2.Sales.SalesOrderHeader();
                var big = Sql.Select(Sql.SelectColumn(h.SalesOrderID, h.CustomerID, h.TotalDue), h, h.TotalDue > 100000) | "BigOrders";
                // big.All reads every column of the derived table through its alias.
                WriteValues(Sql.Select(big.All, big));
            }
            #endregion
            #region Select6_General
            if (eventArgs.Node.Name == "trnSelect6_General")
            {
                // The indexer refers to a column of a subquery, by the column object or by its alias.
                var d = new AdventureWorks2008R2.Sales.SalesOrderDetail();
                var p = new AdventureWorks2008R2.Production.Product();
                var totals = Sql.Select(Sql.SelectColumn(d.ProductID, Sql.Sum(d.LineTotal) | "Total"), d, Sql.GroupBy(d.ProductID)) | "Totals";
                // totals is the first FROM source and p is joined to it. totals[d.ProductID] reads
                // the grouped ProductID through the alias.
                WriteValues(Sql.Select(Sql.SelectColumn(p.Name, totals["Total"]), Sql.From(totals, Sql.InnerJoin(p, p.ProductID == totals[d.ProductID])), totals["Total"] > 500000));
            }
            #endregion
            #region Select7_General
            if (eventArgs.Node.Name == "trnSelect7_General")
            {
                // SetTop takes a number or an expression, SetDistinct removes repeated rows.
                var p = new AdventureWorks2008R2.Production.Product();
                var s = Sql.Select(Sql.SelectColumn(p.Color), p, p.Color != (string)null, Sql.OrderBy(p.Color, OrderByType.Asc));
                WriteValues("SetDistinct"); WriteValues(s.SetDistinct(true));
                WriteValues("SetTop(5)"); WriteValues(s.SetTop(5));
                // The TOP value is a subquery divided by 10: 500 products give TOP 50.
                WriteValues("SetTop(expression)"); WriteValues(s.SetTop(Sql.Select(Sql.Count(), p) / 10));
            }
            #endregion
            #region SetOperators1_General
            if (eventArgs.Node.Name == "trnSetOperators1_General")
            {
                // UNION removes the rows both selects give.
                var one = new AdventureWorks2008R2.dbo.EmployeeOne();
                var two = new AdventureWorks2008R2.dbo.EmployeeTwo();
                // Each select returns the same two columns in the same order.
                WriteValues(Sql.Union(Sql.Select(Sql.SelectColumn(one.FirstName, one.LastName), one), Sql.Select(Sql.SelectColumn(two.FirstName, two.LastName), two)));
            }
            #endregion
            #region SetOperators2_General
            if (eventArgs.Node.Name == "trnSetOperators2_General")
            {
                // UNION ALL keeps them, and SetOrderBy sorts the whole result.
                var one = new AdventureWorks2008R2.dbo.EmployeeOne();
                var two = new AdventureWorks2008R2.dbo.EmployeeTwo();
                var all = Sql.UnionAll(Sql.Select(Sql.SelectColumn(one.JobTitle, one.LastName), one), Sql.Select(Sql.SelectColumn(two.JobTitle, two.LastName), two));
                // The sort uses one's JobTitle, since in SQL the first select's columns name the
                // result of a set operation.
                WriteValues(all.SetOrderBy(Sql.OrderBy(one.JobTitle, OrderByType.Asc)));
            }
            #endregion
            #region SetOperators3_General
            if (eventArgs.Node.Name == "trnSetOperators3_General")
            {
                // INTERSECT: the products that are also in the work orders.
                var p = new AdventureWorks2008R2.Production.Product();
                var w = new AdventureWorks2008R2.Production.WorkOrder();
                // INTERSECT returns each ProductID that appears in both selects, once.
                WriteValues(Sql.Intersect(Sql.Select(p.ProductID, p), Sql.Select(w.ProductID, w)));
            }
            #endregion
            #region SetOperators4_General
            if (eventArgs.Node.Name == "trnSetOperators4_General")
            {
                // EXCEPT: the products that are not in the work orders.
                var p = new AdventureWorks2008R2.Production.Product();
                var w = new AdventureWorks2008R2.Production.WorkOrder();
                // The order of the operands matters: swapping them would return the work-order
                // products that are not in Product.
                WriteValues(Sql.Except(Sql.Select(p.ProductID, p), Sql.Select(w.ProductID, w)));
            }
            #endregion
            #region SetOperators5_General
            if (eventArgs.Node.Name == "trnSetOperators5_General")
            {
                // Chaining: a set inside a set gets the brackets its precedence needs.
                var one = new AdventureWorks2008R2.dbo.EmployeeOne();
                var two = new AdventureWorks2008R2.dbo.EmployeeTwo();
                var three = new AdventureWorks2008R2.dbo.EmployeeThree();
                // union is used as an operand in both statements below.
                var union = Sql.Union(Sql.Select(one.LastName, one), Sql.Select(two.LastName, two));
                WriteValues("(one union two) except three"); WriteValues(Sql.Except(union, Sql.Select(three.LastName, three)));
                // Here the union is the right operand of INTERSECT, which binds tighter than UNION
                // and EXCEPT in SQL Server.
                WriteValues("three intersect (one union two)"); WriteValues(Sql.Intersect(Sql.Select(three.LastName, three), union));
            }
            #endregion
            #region SetOperators6_General
            if (eventArgs.Node.Name == "trnSetOperators6_General")
            {
                // A set as a derived table, read through its indexer.
                var one = new AdventureWorks2008R2.dbo.EmployeeOne();
                var two = new AdventureWorks2008R2.dbo.EmployeeTwo();
                // The set's result columns take their names from the first select, so the string
                // indexer reads them as JobTitle.
                var titles = Sql.UnionAll(Sql.Select(one.JobTitle, one), Sql.Select(two.JobTitle, two)) | "Titles";
                WriteValues(Sql.Select(Sql.SelectColumn(titles["JobTitle"], Sql.Count() | "Employees"), titles, Sql.GroupBy(titles["JobTitle"])));
            }
            #endregion
            #region Cte1_General
            if (eventArgs.Node.Name == "trnCte1_General")
            {
                // A CTE over a set: its All and indexer read it like a table.
                var one = new AdventureWorks2008R2.dbo.EmployeeOne();
                var three = new AdventureWorks2008R2.dbo.EmployeeThree();
                // The name list gives the union's two columns the names FirstName and LastName.
                var staff = Sql.Cte("Staff", Sql.Union(Sql.Select(Sql.SelectColumn(one.FirstName, one.LastName), one), Sql.Select(Sql.SelectColumn(three.FirstName, three.LastName), three)), "FirstName", "LastName");
                WriteValues(Sql.Select(staff.All, staff, staff["LastName"] % "A%", Sql.OrderBy(staff["LastName"], OrderByType.Asc)));
            }
            #endregion
            #region Cte2_General
            if (eventArgs.Node.Name == "trnCte2_General")
            {
                // SetSubQuery gives a CTE its body after it is made, so the body can refer to the CTE itself.
                var t = new AdventureWorks2008R2.dbo.SimpleTree();
                var t2 = new AdventureWorks2008R2.dbo.SimpleTree();
                var ancestors = Sql.Cte("Ancestors", "Id", "ParentId", "Name");
                ancestors.SetSubQuery(Sql.UnionAll(Sql.Select(Sql.SelectColumn(t.Id, t.ParentId, t.Name), t, t.Name == "Leaf"),
                    Sql.Select(Sql.SelectColumn(t2.Id, t2.ParentId, t2.Name), Sql.From(t2, Sql.InnerJoin(ancestors, t2.Id == ancestors["ParentId"])))));
                WriteValues(Sql.Select(Sql.SelectColumn(ancestors["Name"]), ancestors));
            }
            #endregion
            #region Update1_General
            if (eventArgs.Node.Name == "trnUpdate1_General")
            {
                // SetWhere, AndWhere and OrWhere on an update, each returning a new one.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                // u has no WHERE. Each call below starts from u.
                var u = Sql.Update(e, Sql.Set(e.SickLeaveHours, e.SickLeaveHours + 8));
                WriteValues("update"); WriteValues(u);
                WriteValues("SetWhere"); WriteValues(u.SetWhere(e.Gender == "F"));
                // SetWhere, AndWhere and OrWhere chain, each on the result of the previous one.
                WriteValues("SetWhere, AndWhere, OrWhere"); WriteValues(u.SetWhere(e.Gender == "F").AndWhere(e.MaritalStatus == "M").OrWhere(e.SickLeaveHours < 20));
            }
            #endregion
            #region Update2_General
            if (eventArgs.Node.Name == "trnUpdate2_General")
            {
                // SetFrom, SetOutput and SetTop complete an update step by step.
                var e = new AdventureWorks2008R2.HumanResources.Employee();
                var p = new AdventureWorks2008R2.Person.Person();
                var u = Sql.Update(e, Sql.Set(e.JobTitle, e.JobTitle + " (Senior)"), p.LastName % "S%");
                // u's WHERE refers to p, which only the FROM added by SetFrom brings in. The three
                // setters are chained.
                WriteValues(u.SetFrom(e, Sql.InnerJoin(p, e.BusinessEntityID == p.BusinessEntityID)).SetOutput(Sql.Output(Sql.Deleted(e.JobTitle), Sql.Inserted(e.JobTitle))).SetTop(5));
            }
            #endregion
            #region Exception1_ParameterNotCompatibleException
            if (eventArgs.Node.Name == "trnException1_ParameterNotCompatibleException")
            {
                // A CASE takes either values or conditions in its WHENs, not both.
                var p = new AdventureWorks2008R2.Production.Product();
                try
                {
                    // The first AddWhen uses a value and the second a condition. If the call
                    // throws, WriteValues is never reached, and the catch passes the exception to
                    // WriteException.
                    WriteValues(Sql.Case(p.Color).AddWhen("Red", "R").AddWhen(p.Color == "Blue", "B"));
                }
                catch (ParameterNotCompatibleException exception)
                {
                    WriteException(exception);
                }
            }
            #endregion
            #region Exception1_ObjectNotReadyForTheProcessException
            if (eventArgs.Node.Name == "trnException1_ObjectNotReadyForTheProcessException")
            {
                // AndWhere adds to a WHERE, so a select without one is not ready for it.
                var p = new AdventureWorks2008R2.Production.Product();
                try
                {
                    // The select is built without a WHERE argument before AndWhere is called on
                    // it.
                    WriteValues(Sql.Select(p.Name, p).AndWhere(p.ListPrice > 100));
                }
                catch (ObjectNotReadyForTheProcessException exception)
                {
                    WriteException(exception);
                }
            }
            #endregion
            #region Exception2_ObjectNotReadyForTheProcessException
            if (eventArgs.Node.Name == "trnException2_ObjectNotReadyForTheProcessException")
            {
                // The same for OrWhere on an update without a WHERE.
                var p = new AdventureWorks2008R2.Production.Product();
                try
                {
                    // The update is built without a WHERE before OrWhere is called on it.
                    WriteValues(Sql.Update(p, Sql.Set(p.ListPrice, p.ListPrice * 2)).OrWhere(p.ListPrice < 10));
                }
                catch (ObjectNotReadyForTheProcessException exception)
                {
                    WriteException(exception);
                }
            }
            #endregion
        }
    }
}

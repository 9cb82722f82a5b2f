using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using DBOMSqlSharp;
using Xunit;
using AdventureWorks2008R2 = MIRAVEL.AdventureWorks2008R2;

namespace DBOMSqlSharp.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// The text that HTML shows: tags taken out, &lt;br /&gt; as a line break, &amp;nbsp; as a space.
        /// </summary>
        internal static string Text(string html)
        {
            return WebUtility.HtmlDecode(Regex.Replace(html.Replace("<br />", "\n"), "<[^>]*>", "")).Replace('\u00A0', ' ');
        }

        /// <summary>
        /// SqlString as the HTML should read: tabs as four spaces and each parameter's value in place
        /// of its name.
        /// </summary>
        internal static string SqlWithValues(BaseSqlObject statement)
        {
            string sql = statement.SqlString.Replace("\t", "    ");
            foreach (var parameter in (statement.SqlParameters ?? new List<System.Data.SqlClient.SqlParameter>()).OrderByDescending(p => p.ParameterName.Length))
                sql = sql.Replace("@" + parameter.ParameterName, Text(SqlCodeHtml.Variable(parameter.Value)));
            return sql;
        }

        [Fact]
        public void HtmlReadsAsTheSqlWithItsValues()
        {
            var p = new AdventureWorks2008R2.Production.Product();
            var s = new AdventureWorks2008R2.Production.ProductSubcategory();
            var select = Sql.Select(Sql.SelectColumn(s.Name, Sql.Count() | "Products"), Sql.From(p, Sql.InnerJoin(s, p.ProductSubcategoryID == s.ProductSubcategoryID)),
                p.ListPrice >= 1000 & p.Color == "Red", Sql.GroupBy(s.Name), Sql.OrderBy(s.Name, OrderByType.Desc));
            string text = Text(select.HtmlString);

            Assert.Equal(SqlWithValues(select), text);
            Assert.Contains("inner join", select.SqlString);
            Assert.Contains(">= 1000", text);
            Assert.Contains("'Red'", text);
        }

        [Theory]
        [InlineData("union")]
        [InlineData("cte")]
        [InlineData("update output")]
        [InlineData("insert")]
        public void HtmlOfEachKindOfStatementReadsAsItsSql(string kind)
        {
            var one = new AdventureWorks2008R2.dbo.EmployeeOne();
            var two = new AdventureWorks2008R2.dbo.EmployeeTwo();
            var e = new AdventureWorks2008R2.HumanResources.Employee();
            var t2 = new AdventureWorks2008R2.dbo.Table2();
            var cte = Sql.Cte("Names", Sql.Select(one.LastName, one, one.LastName != "Smith"), "LastName");
            BaseSqlObject statement =
                kind == "union" ? Sql.Except(Sql.Select(one.LastName, one), Sql.Union(Sql.Select(two.LastName, two), Sql.Select(Sql.SelectColumn("Doe")))) :
                kind == "cte" ? Sql.Select(cte.All, cte, Sql.In(cte["LastName"], "Smith", "Doe")) :
                kind == "update output" ? Sql.Update(e, Sql.Set(e.VacationHours, e.VacationHours * 1.25), Sql.Output(Sql.Inserted(e.BusinessEntityID), Sql.Deleted(e.VacationHours) | "Old"), e.BusinessEntityID < 10).SetTop(5) :
                (BaseSqlObject)Sql.Insert(t2, Sql.InsertColumn(t2.ColA, t2.ColB), Sql.InsertValue(7, 1.5), Sql.InsertValue(8, 2.5));
            string expected = SqlWithValues(statement);

            Assert.Equal(expected, Text(statement.HtmlString));
            Assert.DoesNotContain("@", expected);
        }

        [Fact]
        public void SelectWithLiteralInWhereRendersParameter()
        {
            var product = new AdventureWorks2008R2.Production.Product();
            var select = Sql.Select(product.All, product, product.ProductID >= 100);

            // Parameter names count up across the process: Int1, Int2, ...
            var parameter = Assert.Single(select.SqlParameters);
            Assert.Equal(100L, parameter.Value);
            Assert.Matches("^Int[0-9]+$", parameter.ParameterName);
            Assert.EndsWith("where\n\tp.ProductID >= @" + parameter.ParameterName, select.SqlString);
        }

        [Fact]
        public void ValuesOfOneStatementKeepDistinctNamesWhenAnEarlierValueIsFinalized()
        {
            var p = new AdventureWorks2008R2.Person.Person();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            new Action(() => Sql.Select(p.All, p, p.LastName == "Doe"))();
            var first = p.LastName == "Smith";
            GC.Collect();
            GC.WaitForPendingFinalizers();
            var select = Sql.Select(p.All, p, first & p.FirstName == "Ken");
            var names = select.SqlParameters.Select(parameter => "@" + parameter.ParameterName).ToArray();

            Assert.Equal(2, names.Distinct().Count());
            foreach (string name in names)
                Assert.Single(Regex.Matches(select.SqlString, name + @"\b").Cast<Match>());
        }

        [Fact]
        public void UpdateRendersSetFromAndWhere()
        {
            var emp = new AdventureWorks2008R2.HumanResources.Employee();
            var inner = Sql.Select(emp.BusinessEntityID, emp, Sql.OrderBy(emp.HireDate, OrderByType.Asc)).SetTop(10);
            var update = Sql.Update(emp, Sql.Set(emp.VacationHours, emp.VacationHours + 8), Sql.From(inner | "th"),
                emp.BusinessEntityID == inner[emp.BusinessEntityID]);
            string sql = update.SqlString.ToLower();

            Assert.True(sql.IndexOf("update") < sql.IndexOf("set") && sql.IndexOf("set") < sql.IndexOf("from") && sql.IndexOf("from") < sql.LastIndexOf("where"), sql);
            Assert.Contains("th", sql);
        }

        [Fact]
        public void InsertOfTwoRowsHasOneValuesKeyword()
        {
            var t2 = new AdventureWorks2008R2.dbo.Table2();
            var insert = Sql.Insert(t2, Sql.InsertColumn(t2.ColA, t2.ColB), Sql.InsertValue(7, 1.5), Sql.InsertValue(8, 2.5));
            string sql = insert.SqlString;
            var names = insert.SqlParameters.Select(p => "@" + p.ParameterName).ToArray();

            Assert.Equal(4, names.Length);
            Assert.EndsWith("(\n\tColA,\n\tColB\n)\nvalues(\n\t" + names[0] + ",\n\t" + names[1] + "\n),\n(\n\t" + names[2] + ",\n\t" + names[3] + "\n)", sql);
        }
        [Fact]
        public void CrossJoinHasNoOn()
        {
            var e = new AdventureWorks2008R2.HumanResources.Employee();
            var d = new AdventureWorks2008R2.HumanResources.Department();
            var select = Sql.Select(e.BusinessEntityID, Sql.From(e, Sql.CrossJoin(d, null)));

            Assert.EndsWith("cross join HumanResources.Department d", select.SqlString);
            Assert.NotNull(select.SqlNode);
        }

        [Fact]
        public void AliasedSubqueryInColumnListIsNamed()
        {
            var p = new AdventureWorks2008R2.Person.Person();
            var p2 = new AdventureWorks2008R2.Person.Person();
            var select = Sql.Select(Sql.SelectColumn(p.LastName, Sql.Select(Sql.Count(), p2) | "Random Person"), p);

            Assert.Contains("\n\t) as [Random Person]\nfrom", select.SqlString);
        }

        [Fact]
        public void CaseRejectsMixedWhenKinds()
        {
            var p = new AdventureWorks2008R2.Production.Product();

            Assert.Throws<ParameterNotCompatibleException>(() => Sql.Case(p.Color).AddWhen("Red", "R").AddWhen(p.Color == "Blue", "B"));
            Assert.Throws<ParameterNotCompatibleException>(() => Sql.Case().AddWhen(p.Color == "Blue", "B").AddWhen("Red", "R"));
            Assert.Contains("when", Sql.Case().AddWhen(p.Color == "Blue", "B").AddWhen(p.Color == "Red", "R").SqlString);
        }

        [Fact]
        public void SubqueriesAreBracketedExceptUnderSetsAndCtes()
        {
            var one = new AdventureWorks2008R2.dbo.EmployeeOne();
            var two = new AdventureWorks2008R2.dbo.EmployeeTwo();
            var union = Sql.Union(Sql.Select(one.LastName, one), Sql.Select(two.LastName, two));
            var cte = Sql.Cte("Names", union, "LastName");
            string sql = Sql.Select(cte.All, cte, Sql.In(cte["LastName"], Sql.Select(one.LastName, one))).SqlString;

            Assert.StartsWith("with Names(LastName) as\n(\n\tselect", sql);
            Assert.Contains("\n\tunion\n\tselect", sql);
            Assert.Contains("in (\n\t\tselect", sql);
        }

        [Fact]
        public void DivisionByAQuotientKeepsItsBrackets()
        {
            SqlInt a = 1, b = 2, c = 3;

            Assert.Matches(@"^@Int\d+ / \(@Int\d+ / @Int\d+\)$", (a / (b / c)).SqlString);
            Assert.Matches(@"^@Int\d+ / @Int\d+ / @Int\d+$", (a / b / c).SqlString);
        }
    }
}

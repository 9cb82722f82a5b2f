/*
 * Tests the SQL-building library directly, without the form: each test builds statements from the
 * AdventureWorks2008R2 table classes through the Sql factory methods and checks their SqlString,
 * SqlParameters, HtmlString or equality. Text and SqlWithValues reduce the HTML and the SQL to the
 * same plain text so that tests can compare the two renderings; SampleTests reuses both on the
 * statements the samples write. Several tests force garbage collection and finalization between
 * creating objects to check that generated parameter names and table aliases stay distinct after
 * earlier objects have been finalized.
 */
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
            // A null parameter list counts as none. Longer names are replaced first because a
            // short name can be a prefix of a longer one: replacing "@Int1" first would turn
            // "@Int12" into that value followed by a stray "2".
            foreach (var parameter in (statement.SqlParameters ?? new List<System.Data.SqlClient.SqlParameter>()).OrderByDescending(p => p.ParameterName.Length))
                sql = sql.Replace("@" + parameter.ParameterName, Text(SqlCodeHtml.Variable(parameter.Value)));
            return sql;
        }

        [Fact]
        public void HtmlReadsAsTheSqlWithItsValues()
        {
            var p = new AdventureWorks2008R2.Production.Product();
            var s = new AdventureWorks2008R2.Production.ProductSubcategory();
            // The name literal holds a quote and angle brackets, which exercises quote doubling in
            // the output and HTML escaping in the markup.
            var select = Sql.Select(Sql.SelectColumn(s.Name, Sql.Count() | "Products"), Sql.From(p, Sql.InnerJoin(s, p.ProductSubcategoryID == s.ProductSubcategoryID)),
                p.ListPrice >= 1000 & p.Color == "Red" & p.Name != "Rider's <Pro>", Sql.GroupBy(s.Name), Sql.OrderBy(s.Name, OrderByType.Desc));
            string text = Text(select.HtmlString);

            Assert.Equal(SqlWithValues(select), text);
            Assert.Contains("inner join", select.SqlString);
            Assert.Contains(">= 1000", text);
            Assert.Contains("'Red'", text);
            // The single quote inside the literal appears doubled, as SQL string literals require.
            Assert.Contains("'Rider''s <Pro>'", text);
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
            // Builds one statement for each kind. The cast on the insert branch gives the
            // conditional expression a common type.
            BaseSqlObject statement =
                kind == "union" ? Sql.Except(Sql.Select(one.LastName, one), Sql.Union(Sql.Select(two.LastName, two), Sql.Select(Sql.SelectColumn("Doe")))) :
                kind == "cte" ? Sql.Select(cte.All, cte, Sql.In(cte["LastName"], "Smith", "Doe")) :
                kind == "update output" ? Sql.Update(e, Sql.Set(e.VacationHours, e.VacationHours * 1.25), Sql.Output(Sql.Inserted(e.BusinessEntityID), Sql.Deleted(e.VacationHours) | "Old"), e.BusinessEntityID < 10).SetTop(5) :
                (BaseSqlObject)Sql.Insert(t2, Sql.InsertColumn(t2.ColA, t2.ColB), Sql.InsertValue(7, 1.5), Sql.InsertValue(8, 2.5));
            string expected = SqlWithValues(statement);

            Assert.Equal(expected, Text(statement.HtmlString));
            // With no "@" left, every placeholder in these statements was matched by a parameter
            // and replaced by its value.
            Assert.DoesNotContain("@", expected);
        }

        [Fact]
        public void SelectWithLiteralInWhereRendersParameter()
        {
            var product = new AdventureWorks2008R2.Production.Product();
            var select = Sql.Select(product.All, product, product.ProductID >= 100);

            // Parameter names count up across the process: Int1, Int2, ...
            var parameter = Assert.Single(select.SqlParameters);
            // The int literal 100 is stored as a long value.
            Assert.Equal(100L, parameter.Value);
            Assert.Matches("^Int[0-9]+$", parameter.ParameterName);
            // The parameter name is kept without "@", but the SQL refers to it with "@". The where
            // clause ends the statement, and its condition is indented by a tab.
            Assert.EndsWith("where\n\tp.ProductID >= @" + parameter.ParameterName, select.SqlString);
        }

        [Fact]
        public void ValuesOfOneStatementKeepDistinctNamesWhenAnEarlierValueIsFinalized()
        {
            var p = new AdventureWorks2008R2.Person.Person();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The statement is built inside a lambda so that its objects become unreachable and
            // can be finalized by the following collection.
            new Action(() => Sql.Select(p.All, p, p.LastName == "Doe"))();
            // This condition is created before the collection and stays alive, so its parameter
            // name was taken out before the earlier objects were finalized.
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
            // The inner select, limited to 10 rows, is used as a derived table under the alias
            // "th", and the indexer refers to its column from the outer update.
            var update = Sql.Update(emp, Sql.Set(emp.VacationHours, emp.VacationHours + 8), Sql.From(inner | "th"),
                emp.BusinessEntityID == inner[emp.BusinessEntityID]);
            string sql = update.SqlString.ToLower();

            // Keyword positions must run update, set, from, where. LastIndexOf finds the where
            // that ends the statement. The SQL text is passed in so that a failure shows it.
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
            // A single "values" keyword is followed by one bracketed group per row, separated by a
            // comma. The four parameters fill the rows in order: 7, 1.5, then 8, 2.5.
            Assert.EndsWith("(\n\tColA,\n\tColB\n)\nvalues(\n\t" + names[0] + ",\n\t" + names[1] + "\n),\n(\n\t" + names[2] + ",\n\t" + names[3] + "\n)", sql);
        }
        [Fact]
        public void CrossJoinHasNoOn()
        {
            var e = new AdventureWorks2008R2.HumanResources.Employee();
            var d = new AdventureWorks2008R2.HumanResources.Department();
            // A null join condition gives a cross join with no "on" clause.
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

            // The alias contains a space, so it is written in square brackets. The subquery's
            // closing bracket sits on its own indented line.
            Assert.Contains("\n\t) as [Random Person]\nfrom", select.SqlString);
        }

        [Fact]
        public void CaseRejectsMixedWhenKinds()
        {
            var p = new AdventureWorks2008R2.Production.Product();

            // A case with an input expression takes plain values in its when clauses, and a case
            // without one takes conditions. Mixing the two throws, whichever kind comes first.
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

            // A set operation directly under a CTE gets no extra brackets: the CTE's own bracket
            // holds the first select.
            Assert.StartsWith("with Names(LastName) as\n(\n\tselect", sql);
            Assert.Contains("\n\tunion\n\tselect", sql);
            // A subquery used as an in-list is bracketed and indented one level deeper.
            Assert.Contains("in (\n\t\tselect", sql);
        }

        [Fact]
        public void DivisionByAQuotientKeepsItsBrackets()
        {
            SqlInt a = 1, b = 2, c = 3;

            // Division is not associative, so a quotient on the right keeps its brackets, while a
            // / b / c reads left to right without them.
            Assert.Matches(@"^@Int\d+ / \(@Int\d+ / @Int\d+\)$", (a / (b / c)).SqlString);
            Assert.Matches(@"^@Int\d+ / @Int\d+ / @Int\d+$", (a / b / c).SqlString);
            // Modulo has the same precedence as division, so a modulo on the right is bracketed,
            // and so is a lower-precedence sum or difference under modulo.
            Assert.Matches(@"^@Int\d+ / \(@Int\d+ % @Int\d+\)$", (a / new SqlModulo(b, c)).SqlString);
            Assert.Matches(@"^\(@Int\d+ \+ @Int\d+\) % @Int\d+$", new SqlModulo(a + b, c).SqlString);
            Assert.Matches(@"^@Int\d+ % \(@Int\d+ - @Int\d+\)$", new SqlModulo(a, b - c).SqlString);
            // Double negation is bracketed because "--" would start a comment in T-SQL.
            Assert.Matches(@"^-\(-@Int\d+\)$", (-(-a)).SqlString);
        }

        [Fact]
        public void NestedSetsAreBracketedWhereTheServerWouldReadThemOtherwise()
        {
            var one = new AdventureWorks2008R2.dbo.EmployeeOne();
            var two = new AdventureWorks2008R2.dbo.EmployeeTwo();
            var p = new AdventureWorks2008R2.Person.Person();

            // SQL Server evaluates INTERSECT before UNION and EXCEPT, so a union all as its left
            // operand must be bracketed.
            Assert.StartsWith("(\n\tselect", Sql.Intersect(Sql.UnionAll(Sql.Select(one.LastName, one), Sql.Select(two.LastName, two)), Sql.Select(p.LastName, p)).SqlString);
            // Operators of equal precedence are evaluated left to right, so a set operation on the
            // right-hand side keeps its brackets.
            Assert.Contains("except\n(\n\tselect", Sql.Except(Sql.Select(one.LastName, one), Sql.Union(Sql.Select(two.LastName, two), Sql.Select(p.LastName, p))).SqlString);
            Assert.Contains("union\n(\n\tselect", Sql.Union(Sql.Select(one.LastName, one), Sql.UnionAll(Sql.Select(two.LastName, two), Sql.Select(p.LastName, p))).SqlString);
        }

        [Fact]
        public void NegatedConditionsSayNot()
        {
            var p = new AdventureWorks2008R2.Person.Person();

            // Negating an "is null" test puts "not" in front rather than rewriting it as "is not
            // null".
            Assert.EndsWith("where\n\tnot p.MiddleName is null", Sql.Select(p.All, p, !(p.MiddleName == null)).SqlString);
            Assert.EndsWith("where\n\tnot p.MiddleName is not null", Sql.Select(p.All, p, !(p.MiddleName != null)).SqlString);
            Assert.StartsWith("not p.LastName in (", (!Sql.In(p.LastName, "Smith", "Doe")).SqlString);
        }

        [Fact]
        public void CteUsedTwiceGivesItsValueOnceOnEveryRead()
        {
            var one = new AdventureWorks2008R2.dbo.EmployeeOne();
            var cte = Sql.Cte("Names", Sql.Select(one.LastName, one, one.LastName != "Smith"), "LastName");
            var select = Sql.Select(cte.All, cte, Sql.In(cte["LastName"], Sql.Select(cte["LastName"], cte)));

            // The CTE is read twice in one statement, but its "Smith" value appears as a single
            // parameter, and reading SqlParameters again gives the same one entry.
            Assert.Equal("Smith", Assert.Single(select.SqlParameters).Value);
            Assert.Equal("Smith", Assert.Single(select.SqlParameters).Value);
        }

        [Fact]
        public void FromWithAnAddedJoinLeavesTheOriginalAsItWas()
        {
            var e = new AdventureWorks2008R2.HumanResources.Employee();
            var d = new AdventureWorks2008R2.HumanResources.Department();
            var from = Sql.From(e);
            // AddJoin returns a new From; the original keeps no joins.
            var joined = from.AddJoin(Sql.CrossJoin(d, null));

            Assert.Empty(from.Joins);
            Assert.EndsWith("cross join HumanResources.Department d", Sql.Select(e.BusinessEntityID, joined).SqlString);
        }

        [Fact]
        public void StatementsThatDifferInAMissingPartAreNotEqual()
        {
            var t2 = new AdventureWorks2008R2.dbo.Table2();
            var p = new AdventureWorks2008R2.Person.Person();

            // An insert from values and an insert from a select of the same constants are not
            // equal, and neither are selects with and without a where clause.
            Assert.False(Sql.Insert(t2, Sql.InsertColumn(t2.ColA, t2.ColB), Sql.InsertValue(7, 1.5)).Equals(Sql.Insert(t2, Sql.InsertColumn(t2.ColA, t2.ColB), Sql.Select(Sql.SelectColumn(7, 1.5)))));
            Assert.False(Sql.Select(p.All, p, p.LastName == "Smith").Equals(Sql.Select(p.All, p)));
            Assert.False(p.Equals(null));
        }

        [Fact]
        public void AliasedColumnOfASubqueryNamesThatColumnOnly()
        {
            var p = new AdventureWorks2008R2.Person.Person();
            var q = Sql.Select(Sql.SelectColumn(p.FirstName, p.LastName), p) | "q";

            // The alias given in the parameter names only the outer column; the subquery's other
            // column, FirstName, is left out.
            Assert.StartsWith("select\n\tq.LastName as Surname\nfrom", Sql.Select(Sql.SelectColumn(q[new SqlSelectColumn.Parameter(p.LastName | "Surname")]), q).SqlString);
        }

        [Fact]
        public void TablesKeepDistinctNamesAndAliasesAcrossFinalizationAndStatements()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            new Action(() => new AdventureWorks2008R2.HumanResources.Shift())();
            var first = new AdventureWorks2008R2.HumanResources.Shift();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            var second = new AdventureWorks2008R2.HumanResources.Shift();
            // Instances made after an earlier one was finalized still get distinct instance names.
            Assert.NotEqual(first.InstanceName, second.InstanceName);

            Assert.EndsWith("HumanResources.Shift s", Sql.Select(second.Name, second).SqlString);
            string sql = Sql.Select(Sql.SelectColumn(first.Name, second.Name), Sql.From(first, Sql.CrossJoin(second, null))).SqlString;
            // Alone, the second instance is aliased "s". When both are in one statement, the first
            // takes "s" and the second becomes "hrs".
            Assert.EndsWith("HumanResources.Shift s\n\tcross join HumanResources.Shift hrs", sql);
        }

        [Fact]
        public void ColumnsAndParametersOfATableAreItsDatabaseOnes()
        {
            Assert.Contains("EmailAddress", new AdventureWorks2008R2.Person.EmailAddress().Columns.Select(c => c.name));
            Assert.Contains("Document", new AdventureWorks2008R2.Production.Document().Columns.Select(c => c.name));
            // The function's constructor argument gives it one parameter.
            Assert.Single(new AdventureWorks2008R2.dbo.ufnGetContactInformation(5).Parameters);
        }
    }
}

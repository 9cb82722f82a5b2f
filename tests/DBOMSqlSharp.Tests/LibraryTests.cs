using System.Linq;
using DBOMSqlSharp;
using Xunit;
using AdventureWorks2008R2 = MIRAVEL.AdventureWorks2008R2;

namespace DBOMSqlSharp.Tests
{
    public class LibraryTests
    {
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
        public void InsertRendersColumnsAndValues()
        {
            var t2 = new AdventureWorks2008R2.dbo.Table2();
            var insert = Sql.Insert(t2, Sql.InsertColumn(t2.ColA, t2.ColB), Sql.InsertValue(1, 2.5));
            string sql = insert.SqlString;

            Assert.Contains("ColA", sql);
            Assert.Contains("ColB", sql);
            Assert.Contains("values", sql.ToLower());
            Assert.Equal(2, insert.SqlParameters.Count);
        }
    }
}

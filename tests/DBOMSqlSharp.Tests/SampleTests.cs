/*
 * Drives the real samples form through FormTests.OpenMain and FormTests.Select. Leaf nodes of the
 * samples tree are gathered by name prefix and suffix, and each one is selected in turn. The test
 * checks that the shown text holds the expected statement kind and no exception message, that the
 * execution tree is filled, and that the statement left in BaseSqlObject.ExecutionRoot renders
 * HTML that reads as its SQL. The exception samples are instead checked to show the exception
 * their node name ends with.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DBOMSqlSharp.Tests
{
    /// <summary>
    /// Clicks every leaf node of a group of the samples tree on the real form.
    /// </summary>
    public class SampleTests
    {
        /// <summary>
        /// Walks the tree depth first, yielding each node that has no children, in tree order.
        /// </summary>
        static IEnumerable<TreeNode> Leaves(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Nodes.Count == 0) yield return node;
                foreach (TreeNode leaf in Leaves(node.Nodes)) yield return leaf;
            }
        }

        [Theory]
        [InlineData("trnSelect", "_Msdn", 40, "select")]
        [InlineData("trnGroupBy", "_Msdn", 18, "group by")]
        [InlineData("trnOrderBy", "_Msdn", 4, "order by")]
        [InlineData("trnCase", "_Msdn", 7, "case")]
        [InlineData("trnCte", "_Msdn", 10, "with ")]
        [InlineData("trnUpdate", "_Msdn", 17, "update ")]
        [InlineData("trnSelect", "_General", 7, "select")]
        [InlineData("trnSetOperators", "_General", 6, "select")]
        [InlineData("trnCte", "_General", 2, "with ")]
        [InlineData("trnUpdate", "_General", 2, "update ")]
        public void EveryNodeOfTheGroupShowsItsStatement(string prefix, string suffix, int count, string kind)
        {
            using (Form form = FormTests.OpenMain())
            {
                TreeView trvMain = FormTests.Field<TreeView>(form, "trvMain");
                List<string> names = Leaves(trvMain.Nodes).Select(n => n.Name).Where(n => n.StartsWith(prefix) && n.EndsWith(suffix)).ToList();

                // The count pins down how many samples the group has, so a missing or extra node
                // fails even when every shown statement passes.
                Assert.Equal(count, names.Count);
                foreach (string name in names)
                {
                    string text = FormTests.Select(form, name);
                    Assert.True(text.Contains(kind), name + ":\n" + text);
                    Assert.DoesNotContain("Exception occured", text);
                    Assert.NotEmpty(FormTests.Field<TreeView>(form, "trvExecution").Nodes);
                    // The statement that the sample wrote: its HTML reads as its SQL.
                    Assert.Equal(LibraryTests.SqlWithValues(DBOMSqlSharp.BaseSqlObject.ExecutionRoot), LibraryTests.Text(DBOMSqlSharp.BaseSqlObject.ExecutionRoot.HtmlString));
                }
            }
        }

        [Fact]
        public void EveryExceptionNodeShowsTheExceptionItNames()
        {
            using (Form form = FormTests.OpenMain())
            {
                string[] names = Leaves(FormTests.Field<TreeView>(form, "trvMain").Nodes).Select(n => n.Name).Where(n => n.StartsWith("trnException")).ToArray();

                Assert.Equal(3, names.Length);
                foreach (string name in names)
                    Assert.StartsWith(name.Substring(name.IndexOf('_') + 1) + " occured", FormTests.Select(form, name));
            }
        }
    }
}

using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DBOMSqlSharp.Tests
{
    /// <summary>
    /// Opens the samples browser's real form, as the program does.
    /// </summary>
    public class FormTests
    {
        internal static Form OpenMain()
        {
            Form form = new DBOMSqlSharp_AdventureWorks2008R2.Main();
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Selects the leaf node of that name, which runs its sample, and returns the SQL String text.
        /// </summary>
        internal static string Select(Form form, string nodeName)
        {
            TreeView trvMain = Field<TreeView>(form, "trvMain");
            trvMain.SelectedNode = trvMain.Nodes.Find(nodeName, true)[0];
            Application.DoEvents();
            return Field<RichTextBox>(form, "rtbSqlString").Text;
        }

        [Fact]
        public void LoadWritesTheTenRegions()
        {
            using (Form form = OpenMain())
            {
                string text = Field<RichTextBox>(form, "rtbSqlString").Text;

                for (int i = 1; i <= 10; i++)
                    Assert.Contains("   Region" + i + "   ", text);
                // Region3: the select whose WHERE compares a MAX subquery.
                Assert.Contains("max(", text.ToLower());
                Assert.NotEmpty(Field<TreeView>(form, "trvExecution").Nodes);
            }
        }

        [Fact]
        public void SelectingALeafNodeRunsItsSample()
        {
            using (Form form = OpenMain())
            {
                string text = Select(form, "trnSelect1_Msdn");

                Assert.StartsWith("select", text);
                Assert.DoesNotContain("Region1", text);
            }
        }
    }
}

using System.Data;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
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
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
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
        public void ShowExecutionResultRunsTheStatementOnTheServer()
        {
            // The SQL Server stand-in, on the port that the program's connection string names; one
            // already running serves as well.
            new Thread(() => { try { SqlServerStandIn.Program.Main(new string[0]); } catch (SocketException) { } }) { IsBackground = true }.Start();
            using (Form form = OpenMain())
            {
                Field<CheckBox>(form, "chbShowExecutionResult").Checked = true;
                string select = Select(form, "trnSelect7_Msdn");
                DataRow row = ((DataTable)Field<DataGridView>(form, "dgvMain").DataSource).Rows.Cast<DataRow>().Single();
                string update = Select(form, "trnUpdate1_Msdn");
                // A recursive CTE over constants has no table: it runs on the same server.
                string cte = Select(form, "trnCte10_Msdn");

                Assert.Equal(select, row["Statement"]);
                Assert.Contains(row.Table.Columns.Cast<DataColumn>(), column => column.ColumnName.StartsWith("@Int") && "1000".Equals(row[column]));
                Assert.Equal("0", Field<RichTextBox>(form, "rtbConsole").Text);
                Assert.DoesNotContain("Exception occured", update + cte);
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

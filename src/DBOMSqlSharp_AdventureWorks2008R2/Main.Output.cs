/*
 * Writes generated SQL objects to the form's output controls for the sample chosen in trvMain.
 * WriteValues(string) writes a dashed heading, and WriteException writes a titled heading with an
 * exception message. WriteValues(BaseSqlObject) appends the object's SQL and HTML text, shows the
 * sample's C# code cut out of an HTML resource, copies the node tree under
 * BaseSqlObject.ExecutionRoot into trvExecution using NodeString labels, and can execute the
 * statement. The selected trvMain node's Tag caches the cut-out code between calls.
 */
namespace DBOMSqlSharp_AdventureWorks2008R2
{
    using global::DBOMSqlSharp;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Main : Form
    {
        /// <summary>
        /// Builds an execution-tree label: a table gives schema.name and its alias, a column gives
        /// its parent's alias and its name, and anything else gives its runtime type name.
        /// </summary>
        private string NodeString(SqlTreeNode node)
        {
            if (node.Value is BaseSqlTable table)
            {
                return table.schema_name + "." + table.name + " " + table.AliasName;
            }
            if (node.Value is BaseSqlColumn column)
            {
                return column.Parent.AliasName + "." + column.name;
            }
            return node.Value.GetType().Name;
        }

       /// <summary>
       /// Resets the SQL text, the SQL HTML view and the execution tree, while the C# code view and
       /// the result grid keep their content.
       /// </summary>
       private void ClearValues()
        {
            this.rtbSqlString.Text = "";
            this.wbbSqlStringHtml.DocumentText = "";
            this.trvExecution.Nodes.Clear();
        }

        private void WriteValues(string s)
        {
            // Two newlines go before every entry except the first, which is judged by whether the
            // SQL text box is still empty.
            string separator = (this.rtbSqlString.Text == "") ? "" : "\n\n";
            string ruler = "";
            if (s == "-")
            {
                // Aggregate throws on an empty sequence, so every Repeat count here is at least 1.
                // 226 equals the width of a titled line for a short title: 20 dashes, 3 spaces,
                // title, 3 spaces, 200 minus title length.
                ruler = Enumerable.Repeat("-", 226).Aggregate((current, next) => current + next);
            }
            else
            {
                // A title of Select (6 characters) gives 20 dashes, 3 spaces, Select, 3 spaces and
                // 194 dashes, 226 characters in all. A title of 200 or more characters still gets
                // one trailing dash.
                ruler = Enumerable.Repeat("-", 20).Aggregate((current, next) => current + next) + "   " + s + "   " + Enumerable.Repeat("-", (200 - s.Length <= 0) ? 1 : (200 - s.Length)).Aggregate((current, next) => current + next);
            }
            this.rtbSqlString.Text += separator + ruler;
            // Each heading becomes its own root node, so execution trees written later appear as
            // separate roots after it.
            this.trvExecution.Nodes.Add(separator + ruler);
            if (this.trvMain.SelectedNode != null)
            {
                // The code view gets the heading only while a sample is selected, the same
                // condition under which the other overload fills it.
                this.wbbCSharpCode.DocumentText += separator + ruler;
            }
        }

        /// <summary>
        /// Prints the provided sqlObject and, when enabled, executes it:
        /// 1. The structure of the statement, in the execution tree
        /// 2. A concat of the sqlStrings
        /// 3. The C# code of the selected sample that built the sqlString
        /// </summary>
        /// <param name="sqlObject">The SQL object that's to be used for execution and printing to UI</param>
        /// <param name="sql">The SQL command; not printed</param>
        private void WriteValues(BaseSqlObject sqlObject, string sql = null)
        {
            string separator = (this.rtbSqlString.Text == "") ? "" : "\n\n";
            this.rtbSqlString.Text += separator + sqlObject.SqlString;
            this.wbbSqlStringHtml.DocumentText += separator + sqlObject.HtmlString;


            if (this.trvMain.SelectedNode != null)
            {
                // The resource holds the HTML of every sample handler, and one sample's code is
                // cut out of it.
                string resourceStr = global::DBOMSqlSharp_AdventureWorks2008R2.Properties.Resources.MainFormCSharpCodes;
                string methodString = "";
                //Retrieve corresponding methodString from tag
                if (this.trvMain.SelectedNode.Tag == null)
                {
                    //Extract method body from the resource
                    methodString = resourceStr.Replace("\r\n", " ");
                    // This matches the HTML-escaped if test that compares the event's node name
                    // with the selected node's Name.
                    string searchMethod = "if</span> (eventArgs.Node.Name == <span style='color:#A31515'>&quot;" + this.trvMain.SelectedNode.Name + "&quot;</span>)<o:p></o:p></span>";
                    int methodStart = methodString.IndexOf(searchMethod);
                    // The search backs up to the #region before that test and then to the
                    // paragraph holding it, so the code starts with the region line.
                    methodStart = methodString.LastIndexOf("#region", methodStart);
                    methodStart = methodString.LastIndexOf("<p class=MsoNormal", methodStart);
                    int methodEnd = methodString.IndexOf("#endregion", methodStart);
                    // The end is the start of the paragraph holding #endregion, so the region
                    // close is left out.
                    methodEnd = methodString.LastIndexOf("<p class=MsoNormal", methodEnd);
                    // The resource must contain the matching test, a #region before it and a
                    // #endregion after it for these indexes to describe a valid range.
                    methodString = methodString.Substring(methodStart, methodEnd - methodStart); //Substitution for body

                    //Store result of previous calculation so we don't need to redo them each time we want to know
                    this.trvMain.SelectedNode.Tag = methodString;
                }
                else
                {
                    methodString = this.trvMain.SelectedNode.Tag.ToString(); //Cached result
                }

                
                //Concat html with bodywithfreshdata
                string header = resourceStr.Substring(0, resourceStr.IndexOf("<p class=MsoNormal"));
                // The header is everything before the first paragraph, and the appended empty
                // paragraph and closing tags complete the document around the code.
                methodString = header + methodString + 
                    "<p class=MsoNormal style='mso-layout-grid-align:none;text-autospace:none'>" +
                    "<span style='font-size:9.5pt;font-family:Consolas;mso-fareast-font-family:\"Times New Roman\"'><o:p>&nbsp;</o:p></span>" +
                    "</p>  <p class=MsoNormal><o:p>&nbsp;</o:p></p>" +
                    "</div></body></html>";

                // Assignment replaces earlier code view content, so a sample's code appears once
                // however many statements it writes.
                this.wbbCSharpCode.DocumentText = separator + methodString;
            }

            // This is an iterative pre-order walk that keeps treeNode at the same depth as node.
            // For root R with children A and B, where A has child A1, the walk visits R, A, A1,
            // then B under R, and stops after climbing back to R.
            SqlTreeNode node = BaseSqlObject.ExecutionRoot.SqlNode;
            TreeNode treeNode = this.trvExecution.Nodes.Add(node.Value.GetType().Name);
            while (node != null)
            {
                if (node.Childs.Count != 0)
                {
                    node = node.Childs[0];
                    treeNode = treeNode.Nodes.Add(this.NodeString(node));
                }
                else if (node.Next != null)
                {
                    node = node.Next;
                    // A sibling shares the parent of the current tree node.
                    treeNode = treeNode.Parent.Nodes.Add(this.NodeString(node));
                }
                else
                {
                    while (node.Parent != null)
                    {
                        if (node.Parent.Next != null)
                        {
                            node = node.Parent.Next;
                            // The parent's sibling belongs one level up, under the grandparent of
                            // the current tree node.
                            treeNode = treeNode.Parent.Parent.Nodes.Add(this.NodeString(node));
                            break;
                        }
                        node = node.Parent;
                        treeNode = treeNode.Parent;
                    }
                    // Climbing reached a node without a parent, so the walk is complete.
                    if (node.Parent == null)
                    {
                        node = null;
                    }
                }
            }
            DataTable dataTable = null;
            if ((this.trvMain.SelectedNode != null) && this.chbShowExecutionResult.Checked)
            {
                try
                {
                    // SqlSelect is matched by exact type, while SqlSet also matches subclasses.
                    // Other object types are shown but not executed.
                    if (sqlObject.GetType() == typeof(SqlSelect))
                    {
                        dataTable = ((SqlSelect) sqlObject).Execute();
                        this.dgvMain.DataSource = dataTable;
                    }
                    else if (sqlObject is SqlSet)
                    {
                        dataTable = ((SqlSet) sqlObject).Execute();
                        this.dgvMain.DataSource = dataTable;
                    }
                    else if (sqlObject.GetType() == typeof(SqlUpdate))
                    {
                        int i = ((SqlUpdate) sqlObject).Execute();
                        // An update's integer result goes to the console box instead of the grid.
                        this.rtbConsole.Text = i.ToString();
                    }
                }
                catch (Exception exception)
                {
                    // Execution errors are reported in the SQL text instead of being thrown.
                    this.rtbSqlString.Text += "\n\nException occured when executing command\nmessage: " + exception.Message;
                }
            }
        }

        private void WriteException(BaseSqlException exception)
        {
            string title = exception.GetType().Name + " occured";
            // The heading is built as in WriteValues(string) and followed by the exception
            // message, with no leading separator.
            string ruler = Enumerable.Repeat("-", 20).Aggregate((current, next) => current + next) + "   " + title + "   " + Enumerable.Repeat("-", (200 - title.Length <= 0) ? 1 : (200 - title.Length)).Aggregate((current, next) => current + next) + "\n\n" + exception.Message + "\n\n";
            // The title appears both on its own line and inside the dashed heading.
            this.rtbSqlString.Text += title + "\n" + ruler;
            this.trvExecution.Nodes.Add(title + "\n" + ruler);
            if (this.trvMain.SelectedNode != null)
            {
                this.wbbCSharpCode.DocumentText += title + "\n" + ruler;
            }
        }
    }
}

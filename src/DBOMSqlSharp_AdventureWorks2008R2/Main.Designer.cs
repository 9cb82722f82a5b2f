using System.Windows.Forms;

namespace DBOMSqlSharp_AdventureWorks2008R2
{
    public partial class Main :Form
    {
        private DataGridView dgvMain;
        private TabPage tbpSqlStringHtml;
        private WebBrowser wbbSqlStringHtml;
        private TabPage tbpCSharpCode;
        private TabPage tbpSqlString;
        private RichTextBox rtbSqlString;
        private TabControl tbcMain;
        private GroupBox grbBottom;
        private GroupBox grbFill;
        private Splitter splMain;
        private TreeView trvMain;
        private ToolStripMenuItem mmiFile;
        private TabPage tbpConsole;
        public RichTextBox rtbConsole;
        private Splitter splitter1;
        private TreeView trvExecution;
        private WebBrowser wbbCSharpCode;
        private Splitter splitter2;
        private Panel pnlTop;
        private CheckBox chbShowExecutionResult;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Right-clicking a node in trvMain or trvExecution selects it and toggles it: an expanded node
 * collapses along with all its children, and any other node expands its whole subtree.
 */
namespace DBOMSqlSharp_AdventureWorks2008R2
{
    using System.Windows.Forms;

    public partial class Main : Form
    {
        private void trv_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs eventArgs)
        {
            TreeView trv = (TreeView)sender;
            if (trv.Name == "trvMain" || trv.Name == "trvExecution")
            {
                if (eventArgs.Button == MouseButtons.Right)
                {
                    // A right-click does not change the TreeView selection on its own, so the
                    // clicked node is selected here before it is toggled.
                    trv.SelectedNode = eventArgs.Node;
                    if (eventArgs.Node.IsExpanded)
                        eventArgs.Node.Collapse(false);
                    else
                        eventArgs.Node.ExpandAll();
                }
            }
        }
    }

}

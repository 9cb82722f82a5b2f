namespace DBOMSqlSharp_AdventureWorks2008R2
{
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
            ClearValues();
            #region Select1
            if (eventArgs.Node.Name == "trnSelect1_Msdn")
            {
                var p = new AdventureWorks2008R2.Production.Product();
                WriteValues(Sql.Select(p.All, p));
            }
            #endregion
        }
    }
}

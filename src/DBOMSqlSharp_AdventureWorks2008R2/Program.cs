using System;
using System.Windows.Forms;

namespace DBOMSqlSharp_AdventureWorks2008R2
{
    static class Program
    {
        /// <summary>
        /// The entry point of the samples browser.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}

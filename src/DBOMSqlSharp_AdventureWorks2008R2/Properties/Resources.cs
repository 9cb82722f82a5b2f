using System.IO;

namespace DBOMSqlSharp_AdventureWorks2008R2.Properties
{
    /// <summary>
    /// The program's resources.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The HTML rendering of Main.Samples.cs, the file of the samples, made by the build.
        /// </summary>
        internal static string MainFormCSharpCodes
        {
            get
            {
                using (StreamReader reader = new StreamReader(typeof(Resources).Assembly.GetManifestResourceStream("MainFormCSharpCodes.html")))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}

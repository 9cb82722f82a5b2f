using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DBOMSqlSharp
{
    #region Usage
    /// <summary>
    /// Represents basic Sql code.<br />
    /// Contains static methods only.
    /// </summary>
    #endregion
    public static class SqlCode
    {
        #region Public Methods
        #region Usage
        /// <summary>
        /// Formats a string to represent an Sql identifier.
        /// </summary>
        /// <param name="columnName">The name of the column.</param>
        #endregion
        public static string Column(string columnName)
        {
            // These names are bracketed even though they fit the identifier pattern; the check is
            // case-sensitive, so "select" in lower case is not bracketed.
            List<string> keywords = new List<string>() { "Select", "Group", "Update" };
            Regex identifier = new Regex(@"^[a-zA-Z_][a-zA-Z0-9_]*$");
            // A name that starts with a digit or holds a space or symbol is wrapped, e.g. "Unit
            // Price" becomes "[Unit Price]"; an empty name fails the pattern and gives "[]".
            if (!identifier.IsMatch(columnName) || keywords.Contains(columnName))
                return "[" + columnName + "]";
            else
                return columnName;
        }
        #region Usage
        /// <summary>
        /// Formats a string to represent an Sql identifier.
        /// </summary>
        /// <param name="s">The string to format.</param>
        #endregion
        public static string Alias(string s)
        {
            // Only these characters cause brackets; an alias that is a keyword, or that holds
            // other symbols, is returned unchanged.
            if (s.IndexOfAny(new char[] { ' ', '.', '(', ')', '-', '?' }) != -1)
                return s.InSquareBrackets();
            else
                return s;
        }
        #endregion
    }
}

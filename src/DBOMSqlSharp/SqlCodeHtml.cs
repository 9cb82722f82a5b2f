using System;
using System.Linq;

namespace DBOMSqlSharp
{
    #region Usage
    /// <summary>
    /// Represents basic Sql code in Html.<br />
    /// Contains static methods only.
    /// </summary>
    #endregion
    public static class SqlCodeHtml
    {
        #region keywords
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"select"</code>.
        /// </summary>
        #endregion
        public static string select()
        {
            return Blue("select");
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"distinct"</code>.
        /// </summary>
        #endregion
        public static string distinct()
        {
            return Blue("distinct");
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"top"</code> when it takes a specified literal.
        /// </summary>
        /// <param name="topCount">The specified number of topmost records to be selected.</param>
        #endregion
        public static string top(int topCount)
        {
            // The keyword span carries one trailing space, so the count is spaced from it, e.g.
            // "top" followed by "10".
            return Blue(0, "top", 1) + Black(topCount.ToString());
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"from"</code>.
        /// </summary>
        #endregion
        public static string from()
        {
            // Gives the same output as Blue("from"), spelled out in full here.
            return HtmlCode.span("Courier New", "10pt", "Blue", "from");
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"where"</code>.
        /// </summary>
        #endregion
        public static string where()
        {
            return HtmlCode.span("Courier New", "10pt", "Blue", "where");
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"group by"</code>.
        /// </summary>
        #endregion
        public static string groupby()
        {
            return HtmlCode.span("Courier New", "10pt", "Blue", "group by");
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"having"</code>.
        /// </summary>
        #endregion
        public static string having()
        {
            return HtmlCode.span("Courier New", "10pt", "Blue", "having");
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"order by"</code>.
        /// </summary>
        #endregion
        public static string orderby()
        {
            return HtmlCode.span("Courier New", "10pt", "Blue", "order by");
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"insert into"</code>.
        /// </summary>
        #endregion
        public static string insert()
        {
            return Blue("insert into");
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"update"</code>.
        /// </summary>
        #endregion
        public static string update()
        {
            return Blue("update");
        }
        #region Usage
        /// <summary>
        /// Represents HTML code for Sql keyword <code>"set"</code>.
        /// </summary>
        #endregion
        public static string set()
        {
            return Blue("set");
        }
        #endregion

        #region Public Methods
        #region Usage
        /// <summary>
        /// Formats Sql code of a variable object (literal or parameter).
        /// </summary>
        /// <param name="o">The variable.</param>
        #endregion
        public static string Variable(object o)
        {
            // Integer types are written in invariant digits; the floating types below need extra
            // handling for the decimal separator.
            if (o is byte)
                return Black(Convert.ToString((byte)o));
            else if (o is short)
                return Black(Convert.ToString((short)o));
            else if (o is int)
                return Black(Convert.ToString((int)o));
            else if (o is long)
                return Black(Convert.ToString((long)o));
            else if (o is ushort)
                return Black(Convert.ToString((ushort)o));
            else if (o is uint)
                return Black(Convert.ToString((uint)o));
            else if (o is ulong)
                return Black(Convert.ToString((ulong)o));
            else if (o is double)
            {
                // A culture that uses a comma as the decimal separator would give "1,5"; it is
                // turned into "1.5" so the text reads as Sql.
                string str = Convert.ToString((double)o).Replace(',', '.');
                // A whole double such as 2 gets ".0" added, giving "2.0", so it still reads as a
                // decimal literal; one in exponent notation such as 1E+20 is left as it is.
                if (!str.Contains('.') && !str.Contains('E'))
                    return Black(str + ".0");
                else
                    return Black(str);
            }
            else if (o is float)
            {
                string str = Convert.ToString((float)o).Replace(',', '.');
                // A whole float gets only a trailing dot, e.g. 2 becomes "2.", unlike a double
                // which becomes "2.0".
                if (!str.Contains('.') && !str.Contains('E'))
                    return Black(str + '.');
                else
                    return Black(str);
            }
            else if (o is decimal)
                return Black(Convert.ToString((decimal)o, System.Globalization.CultureInfo.InvariantCulture));
            else if (o is sbyte)
                return Black(Convert.ToString((sbyte)o));
            else if (o is bool)
                return Black((bool)o ? "1" : "0");
            // A quote inside a text is doubled, as Sql writes it, and the text is HTML-encoded.
            else if (o is char)
                return Red("'" + System.Net.WebUtility.HtmlEncode(Convert.ToString((char)o).Replace("'", "''")) + "'");
            else if (o is string)
                return Red("'" + System.Net.WebUtility.HtmlEncode(Convert.ToString((string)o).Replace("'", "''")) + "'");
            else if (o is DateTime)
                return Red("'" + ((DateTime)o).ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture) + "'");
            else return null;
        }
        #region Usage
        /// <summary>
        /// Formats Sql code of a variable object (literal or parameter).
        /// </summary>
        /// <param name="prefixSpaceCount">The number of space characters preceeding the formatted code.</param>
        /// <param name="o">The variable.</param>
        #endregion
        public static string Variable(int prefixSpaceCount, object o)
        {
            return HtmlCode.nbsp(prefixSpaceCount) + Variable(o);
        }
        #region Usage
        /// <summary>
        /// Formats Sql code of a variable object (literal or parameter).
        /// </summary>
        /// <param name="prefixSpaceCount">The number of space characters preceeding the formatted code.</param>
        /// <param name="o">The variable.</param>
        /// <param name="suffixSpaceCount">The number of space characters succeeding the formatted code.</param>
        #endregion
        public static string Variable(int prefixSpaceCount, object o, int suffixSpaceCount)
        {
            return HtmlCode.nbsp(prefixSpaceCount) + Variable(o) + HtmlCode.nbsp(suffixSpaceCount);
        }
        #region Usage
        /// <summary>
        /// Formats Sql code of a column.
        /// </summary>
        /// <param name="column">The column.</param>
        #endregion
        public static string Column(BaseSqlColumn column)
        {
            // The column is shown qualified by its table's instance alias, e.g.
            // Production_Product_1.ProductID, with the dot in gray.
            return Black(column.Parent.InstanceName) + Gray(".") + Black(SqlCode.Column(column.name));
        }
        #region Usage
        /// <summary>
        /// Formats Sql code of a column.
        /// </summary>
        /// <param name="prefixSpaceCount">The number of space characters preceeding the formatted code.</param>
        /// <param name="column">The column.</param>
        #endregion
        public static string Column(int prefixSpaceCount, BaseSqlColumn column)
        {
            return HtmlCode.nbsp(prefixSpaceCount) + Column(column);
        }
        #region Usage
        /// <summary>
        /// Formats Sql code of a column.
        /// </summary>
        /// <param name="prefixSpaceCount">The number of space characters preceeding the formatted code.</param>
        /// <param name="column">The column.</param>
        /// <param name="suffixSpaceCount">The number of space characters succeeding the formatted code.</param>
        #endregion
        public static string Column(int prefixSpaceCount, BaseSqlColumn column, int suffixSpaceCount)
        {
            return HtmlCode.nbsp(prefixSpaceCount) + Column(column) + HtmlCode.nbsp(suffixSpaceCount);
        }
        #region Usage
        /// <summary>
        /// Formats Sql code of a selectable objct (table, outer query or CTE).
        /// </summary>
        /// <param name="selectableObject">The selectable objct.</param>
        #endregion
        public static string SelectableObject(BaseSqlTable selectableObject)
        {
            // Shows schema.table followed by one space and the instance alias, matching the alias
            // used for qualified columns.
            return Black(selectableObject.schema_name) + Gray(".") + Black(0, selectableObject.name, 1) + Black(selectableObject.InstanceName);
        }
        public static string SelectableObject(int prefixSpaceCount, BaseSqlTable selectableObject)
        {
            return HtmlCode.nbsp(prefixSpaceCount) + SelectableObject(selectableObject);
        }
        public static string SelectableObject(int prefixSpaceCount, BaseSqlTable selectableObject, int suffixSpaceCount)
        {
            return HtmlCode.nbsp(prefixSpaceCount) + SelectableObject(selectableObject) + HtmlCode.nbsp(suffixSpaceCount);
        }
        #region Usage
        /// <summary>
        /// Formats Sql code of column only without prefix due to context of table name.
        /// </summary>
        /// <param name="column">The column.</param>
        #endregion
        public static string InsertColumn(BaseSqlColumn column)
        {
            // In an insert the table is already named, so the column is shown without the alias
            // prefix.
            return Black(SqlCode.Column(column.name));
        }
        #region Usage
        /// <summary>
        /// Formats Sql code of column only without prefix due to context of table name.
        /// </summary>
        /// <param name="prefixSpaceCount">The number of space characters preceeding the formatted code.</param>
        /// <param name="column">The column.</param>
        #endregion
        public static string InsertColumn(int prefixSpaceCount, BaseSqlColumn column)
        {
            return HtmlCode.nbsp(prefixSpaceCount) + Black(SqlCode.Column(column.name));
        }
        #region Usage
        /// <summary>
        /// Formats Sql code of column only without prefix due to context of table name.
        /// </summary>
        /// <param name="prefixSpaceCount">The number of space characters preceeding the formatted code.</param>
        /// <param name="column">The column.</param>
        /// <param name="suffixSpaceCount">The number of space characters succeeding the formatted code.</param>
        #endregion
        public static string InsertColumn(int prefixSpaceCount, BaseSqlColumn column, int suffixSpaceCount)
        {
            return HtmlCode.nbsp(prefixSpaceCount) + Black(SqlCode.Column(column.name)) + HtmlCode.nbsp(suffixSpaceCount);
        }

        #region Usage
        /// <summary>
        /// The HTML form of <code>InRoundBrackets</code>: gray brackets around the inner HTML, with a
        /// tab after each of its line breaks.
        /// </summary>
        #endregion
        public static string InRoundBrackets(string innerHtml)
        {
            return Gray("(") + HtmlCode.Tab_After_br(innerHtml) + Gray(")");
        }
        #region Usage
        /// <summary>
        /// The HTML form of <code>InRoundBracketsLine</code>: the inner HTML on its own indented
        /// lines between the brackets.
        /// </summary>
        #endregion
        public static string InRoundBracketsLine(string innerHtml)
        {
            return Gray("(") + HtmlCode.Tab_After_br(HtmlCode.br() + innerHtml) + HtmlCode.br() + Gray(")");
        }

        #region Usage
        /// <summary>
        /// Formats an Sql operator: a word such as <code>"like"</code> as a keyword, a symbol such
        /// as <code>"&lt;&gt;"</code> in gray.
        /// </summary>
        /// <param name="sqlOperator">The operator's Sql text.</param>
        #endregion
        public static string Operator(string sqlOperator)
        {
            return char.IsLetter(sqlOperator[0]) ? Blue(sqlOperator) : Gray(System.Net.WebUtility.HtmlEncode(sqlOperator));
        }

        public static string Red(string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Red", innerHtml);
        }
        public static string Red(int prefixSpaceCount, string innerHtml)
        {
            // The spaces go inside the span, so they take on its font and size.
            return HtmlCode.span("Courier New", "10pt", "Red", HtmlCode.nbsp(prefixSpaceCount) + innerHtml);
        }
        public static string Red(int prefixSpaceCount, string innerHtml, int suffixSpaceCount)
        {
            return HtmlCode.span("Courier New", "10pt", "Red", HtmlCode.nbsp(prefixSpaceCount) + innerHtml + HtmlCode.nbsp(suffixSpaceCount));
        }
        public static string Green(string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Green", innerHtml);
        }
        public static string Green(int prefixSpaceCount, string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Green", HtmlCode.nbsp(prefixSpaceCount) + innerHtml);
        }
        public static string Green(int prefixSpaceCount, string innerHtml, int suffixSpaceCount)
        {
            return HtmlCode.span("Courier New", "10pt", "Green", HtmlCode.nbsp(prefixSpaceCount) + innerHtml + HtmlCode.nbsp(suffixSpaceCount));
        }
        #region Usage
        /// <summary>
        /// Represents <code>"&lt;span&nbsp;style="color: Blue; font-family: Courier New;"""&gt;rawSqlString&lt;/span&gt;</code>.
        /// </summary>
        /// <param name="innerHtml">The rawSqlString of the span</param>
        #endregion
        public static string Blue(string innerHtml)
        {
            // All colour helpers use Courier New at 10pt so the highlighted pieces line up as
            // monospaced code.
            return HtmlCode.span("Courier New", "10pt", "Blue", innerHtml);
        }
        #region Usage
        /// <summary>
        /// Represents <code>prefixSpaceCount</code> spaces and a <code>"&lt;span&nbsp;style="color: Blue; font-family: Courier New;"""&gt;rawSqlString&lt;/span&gt;</code>.
        /// </summary>
        /// <param name="prefixSpaceCount">Number of space characters preceeding the resulting string.</param>
        /// <param name="innerHtml">The rawSqlString of the span</param>
        #endregion
        public static string Blue(int prefixSpaceCount, string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Blue", HtmlCode.nbsp(prefixSpaceCount) + innerHtml);
        }
        #region Usage
        /// <summary>
        /// Represents <code>prefixSpaceCount</code> spaces, a <code>"&lt;span&nbsp;style="color: Blue; font-family: Courier New;"""&gt;rawSqlString&lt;/span&gt;</code> and <code>suffixSpaceCount</code> spaces.
        /// </summary>
        /// <param name="prefixSpaceCount">Number of space characters preceeding the resulting string.</param>
        /// <param name="innerHtml">The rawSqlString of the span</param>
        /// <param name="suffixSpaceCount">Number of space characters succeeding the resulting string.</param>
        #endregion
        public static string Blue(int prefixSpaceCount, string innerHtml, int suffixSpaceCount)
        {
            return HtmlCode.span("Courier New", "10pt", "Blue", HtmlCode.nbsp(prefixSpaceCount) + innerHtml + HtmlCode.nbsp(suffixSpaceCount));
        }
        public static string Black(string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Black", innerHtml);
        }
        public static string Black(int prefixSpaceCount, string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Black", HtmlCode.nbsp(prefixSpaceCount) + innerHtml);
        }
        public static string Black(int prefixSpaceCount, string innerHtml, int suffixSpaceCount)
        {
            return HtmlCode.span("Courier New", "10pt", "Black", HtmlCode.nbsp(prefixSpaceCount) + innerHtml + HtmlCode.nbsp(suffixSpaceCount));
        }
        public static string Gray(this string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Gray", innerHtml);
        }
        public static string Gray(int prefixSpaceCount, string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Gray", HtmlCode.nbsp(prefixSpaceCount) + innerHtml);
        }
        public static string Gray(int prefixSpaceCount, string innerHtml, int suffixSpaceCount)
        {
            return HtmlCode.span("Courier New", "10pt", "Gray", HtmlCode.nbsp(prefixSpaceCount) + innerHtml + HtmlCode.nbsp(suffixSpaceCount));
        }
        public static string Fuchsia(this string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Fuchsia", innerHtml);
        }
        public static string Fuchsia(int prefixSpaceCount, string innerHtml)
        {
            return HtmlCode.span("Courier New", "10pt", "Fuchsia", HtmlCode.nbsp(prefixSpaceCount) + innerHtml);
        }
        public static string Fuchsia(int prefixSpaceCount, string innerHtml, int suffixSpaceCount)
        {
            return HtmlCode.span("Courier New", "10pt", "Fuchsia", HtmlCode.nbsp(prefixSpaceCount) + innerHtml + HtmlCode.nbsp(suffixSpaceCount));
        }
        #endregion
    }
}

using System;

namespace DBOMSqlSharp
{
    #region Usage
    /// <summary>
    /// Represents Html code.<br />
    /// Contains static methods only.
    /// </summary>
    #endregion
    public static class HtmlCode
    {
        #region Public Methods
        /// <summary>
        /// Represents <code>"&nbsp;"</code>.
        /// </summary>
        public static string nbsp()
        {
            // Non-breaking spaces are used because HTML collapses a run of ordinary spaces into
            // one, and the indentation would be lost.
            return "&nbsp;";
        }
        #region Usage
        /// <summary>
        /// Represents a string with a specified number of spaces.<br />
        /// For example, <code>nbsp(4)</code> represents <code>"&nbsp;&nbsp;&nbsp;&nbsp;"</code>.
        /// </summary>
        /// <param name="count">The number of resulting spaces.</param>
        #endregion
        public static string nbsp(int count)
        {
            string s = "";
            // Zero or a negative count gives an empty string.
            for (int i = 0; i < count; i++)
                s += nbsp();
            return s;
        }
        #region Usage
        /// <summary>
        /// Represents <code>nbsp(4)</code>.
        /// </summary>
        #endregion
        public static string Tab()
        {
            // One tab is four non-breaking spaces, so Tab(2) gives eight.
            return nbsp(4);
        }
        #region Usage
        /// <summary>
        /// Represents a string with specified number of tab's.
        /// </summary>
        /// <param name="count">The number of resulting tabs.</param>
        #endregion
        public static string Tab(int count)
        {
            string s = "";
            for (int i = 0; i < count; i++)
                s += Tab();
            return s;
        }
        #region Usage
        /// <summary>
        /// Represents an HTML break <code>"&lt;br&nbsp;/&gt;"</code>.
        /// </summary>
        #endregion
        public static string br()
        {
            return "<br />";
        }
        #region Usage
        /// <summary>
        /// Represents a string with a specified number of HTML breaks.
        /// </summary>
        /// <param name="count">The number of resulting HTML breaks.</param>
        #endregion
        public static string br(int count)
        {
            string s = "";
            for (int i = 0; i < count; i++)
                s += br();
            return s;
        }
        #region Usage
        /// <summary>
        /// Inserts a tab after every <code>"&lt;br&nbsp;/&gt;"</code> in a specified string.
        /// </summary>
        /// <param name="htmlString">The HTML string to be formatted.</param>
        #endregion
        public static string Tab_After_br(string htmlString)
        {
            // Each line break gets one tab after it, so lines that follow the first are indented;
            // the first line is left alone.
            return htmlString.Replace(br(), br() + Tab());
        }
        #region Usage
        /// <summary>
        /// Inserts a specified number of tab's after every <code>"&lt;br&nbsp;/&gt;"</code> in a specified string.
        /// </summary>
        /// <param name="htmlString">The HTML string to be formatted.</param>
        /// <param name="tabCount">The number of tabs to be inserted.</param>
        #endregion
        public static string Tab_After_br(string htmlString, int tabCount)
        {
            // Matches only the exact text "<br />" that br() returns; "<br>" or "<br/>" are left
            // unchanged.
            return htmlString.Replace(br(), br() + Tab(tabCount));
        }

        public static string style(string fontFamily)
        {
            // Values are put in as given, with no escaping; a value holding a double quote ends
            // the attribute.
            return "style=\"font-family: " + fontFamily + ";\"";
        }
        public static string style(string fontFamily, string fontSize)
        {
            return "style=\"font-family: " + fontFamily + "; font-size: " + fontSize + "; \"";
        }
        public static string style(string fontFamily, string fontSize, string color)
        {
            return "style=\"font-family: " + fontFamily + "; font-size: " + fontSize + "; color: " + color + "; \"";
        }
        public static string style(string fontFamily, string fontSize, string color, string fontWeight)
        {
            return "style=\"font-family: " + fontFamily + "; font-size: " + fontSize + "; color: " + color + "; font-weight: " + fontWeight + "; \"";
        }

        public static string div(string fontFamily, string innerHtml)
        {
            // The inner HTML is placed as is, so the caller must already have escaped any text.
            return "<div " + style(fontFamily) + ">" + innerHtml + "</div>";
        }
        public static string div(string fontFamily, string fontSize, string innerHtml)
        {
            return "<div " + style(fontFamily, fontSize) + ">" + innerHtml + "</div>";
        }
        public static string div(string fontFamily, string fontSize, string color, string innerHtml)
        {
            return "<div " + style(fontFamily, fontSize, color) + ">" + innerHtml + "</div>";
        }
        public static string div(string fontFamily, string fontSize, string color, string fontWeight, string innerHtml)
        {
            return "<div " + style(fontFamily, fontSize, color, fontWeight) + ">" + innerHtml + "</div>";
        }

        public static string span(string fontFamily, string innerHtml)
        {
            return "<span " + style(fontFamily) + ">" + innerHtml + "</span>";
        }
        public static string span(string fontFamily, string fontSize, string innerHtml)
        {
            return "<span " + style(fontFamily, fontSize) + ">" + innerHtml + "</span>";
        }
        public static string span(string fontFamily, string fontSize, string color, string innerHtml)
        {
            return "<span " + style(fontFamily, fontSize, color) + ">" + innerHtml + "</span>";
        }
        public static string span(string fontFamily, string fontSize, string color, string fontWeight, string innerHtml)
        {
            return "<span " + style(fontFamily, fontSize, color, fontWeight) + ">" + innerHtml + "</span>";
        }
        #endregion
    }
}

/*
 * Renders SQL string functions as the function name followed by the bracketed argument list built
 * by BaseSqlFunction, with the same In/Out bracketing as the mathematical functions. Each subclass
 * fixes the name and the argument counts its constructors allow, passing the arguments in the
 * order SQL expects them. SqlLeft and SqlRight colour their HTML name gray instead of the default
 * fuchsia; every other class here keeps the base colour.
 */
using System;
using DBOMSqlSharp;

namespace DBOMSqlSharp
{
    /// <summary>
    /// Shared renderer for the string functions below; it adds no state, only the
    /// name-plus-brackets rendering.
    /// </summary>
    public class BaseSqlStringFunction : BaseSqlFunction
    {
        public BaseSqlStringFunction() : base() { }

        public BaseSqlStringFunction(params SqlExpression[] expressions) : base(expressions) { }

        public override string SqlString
        {
            get
            {
                // Called before base.SqlString is read, so every argument is rendered between this
                // object's OnSqlStringIn and OnSqlStringOut calls.
                this.OnSqlStringIn(this, EventArgs.Empty);
                // Example: SqlSubstring(c, 1, 3) gives the base list "c, 1, 3", which is bracketed
                // and preceded by "substring".
                string s = this.FunctionName + base.SqlString.InRoundBrackets();
                this.OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }

        public override string HtmlString
        {
            get
            {
                // Same order as SqlString: announce, render the name in FunctionNameHtml's colour
                // and the bracketed HTML arguments, then close.
                OnSqlStringIn(this, EventArgs.Empty);
                string html = FunctionNameHtml + SqlCodeHtml.InRoundBrackets(base.HtmlString);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }

    public class SqlAscii : BaseSqlStringFunction
    {
        public SqlAscii(SqlExpression charExpression) : base(charExpression) { }

        protected override string FunctionName { get { return "ascii"; } }
    }

    public class SqlChar : BaseSqlStringFunction
    {
        public SqlChar(SqlExpression intExpression) : base(intExpression) { }

        protected override string FunctionName { get { return "char"; } }
    }

    public class SqlCharIndex : BaseSqlStringFunction
    {
        /// <summary>
        /// Two-argument form: the element sought first, then the text searched.
        /// </summary>
        public SqlCharIndex(SqlExpression searchElement, SqlExpression text) : base(searchElement, text) { }
        /// <summary>
        /// Three-argument form appends the starting position as the last argument.
        /// </summary>
        public SqlCharIndex(SqlExpression searchElement, SqlExpression text, SqlExpression startIndex) : base(searchElement, text, startIndex) { }

        protected override string FunctionName { get { return "charindex"; } }
    }

    public class SqlDifference : BaseSqlStringFunction
    {
        public SqlDifference(SqlExpression charExpression1, SqlExpression charExpression2) : base(charExpression1, charExpression2) { }

        protected override string FunctionName { get { return "difference"; } }
    }

    public class SqlLeft : BaseSqlStringFunction
    {
        public SqlLeft(SqlExpression charExpression, SqlExpression count) : base(charExpression, count) { }

        protected override string FunctionName { get { return "left"; } }
        /// <summary>
        /// Gray instead of the default fuchsia; only the HTML colour changes, and the SQL text
        /// still uses "left".
        /// </summary>
        protected override string FunctionNameHtml { get { return FunctionName.Gray(); } }
    }

    public class SqlLen : BaseSqlStringFunction
    {
        public SqlLen(SqlExpression stringExpression) : base(stringExpression) { }

        protected override string FunctionName { get { return "len"; } }
    }

    public class SqlLower : BaseSqlStringFunction
    {
        public SqlLower(SqlExpression charExpression) : base(charExpression) { }

        protected override string FunctionName { get { return "lower"; } }
    }

    public class SqlLTrim : BaseSqlStringFunction
    {
        public SqlLTrim(SqlExpression charExpression) : base(charExpression) { }

        protected override string FunctionName { get { return "ltrim"; } }
    }

    public class SqlNChar : BaseSqlStringFunction
    {
        public SqlNChar(SqlExpression intExpression) : base(intExpression) { }

        protected override string FunctionName { get { return "nchar"; } }
    }

    public class SqlPatIndex : BaseSqlStringFunction
    {
        /// <summary>
        /// The pattern comes first and the searched expression second, matching the constructor's
        /// parameter order.
        /// </summary>
        public SqlPatIndex(SqlExpression pattern, SqlExpression expression) : base(pattern, expression) { }

        protected override string FunctionName { get { return "patindex"; } }
    }

    public class SqlQuoteName : BaseSqlStringFunction
    {
        /// <summary>
        /// One argument gives quotename with just the text; the next constructor adds the quote
        /// character as a second argument.
        /// </summary>
        public SqlQuoteName(SqlExpression charExpression) : base(charExpression) { }
        public SqlQuoteName(SqlExpression charExpression, SqlExpression quoteChar) : base(charExpression, quoteChar) { }

        protected override string FunctionName { get { return "quotename"; } }
    }

    public class SqlReplace : BaseSqlStringFunction
    {
        /// <summary>
        /// Stores only the single expression given, so this form renders replace with one argument.
        /// </summary>
        public SqlReplace(SqlExpression charExpression) : base(charExpression) { }
        /// <summary>
        /// Three arguments in order: the source string, the text to find and the replacement.
        /// </summary>
        public SqlReplace(SqlExpression stringExpression, SqlExpression oldString, SqlExpression newString) : base(stringExpression, oldString, newString) { }

        protected override string FunctionName { get { return "replace"; } }
    }

    public class SqlReplicate : BaseSqlStringFunction
    {
        /// <summary>
        /// Stores only the single expression given, so this form renders replicate with one
        /// argument.
        /// </summary>
        public SqlReplicate(SqlExpression charExpression) : base(charExpression) { }
        /// <summary>
        /// Two arguments in order: the string and the repeat count.
        /// </summary>
        public SqlReplicate(SqlExpression stringExpression, SqlExpression intExpression) : base(stringExpression, intExpression) { }

        protected override string FunctionName { get { return "replicate"; } }
    }

    public class SqlReverse : BaseSqlStringFunction
    {
        public SqlReverse(SqlExpression charExpression) : base(charExpression) { }

        protected override string FunctionName { get { return "reverse"; } }
    }

    public class SqlRight : BaseSqlStringFunction
    {
        public SqlRight(SqlExpression charExpression, SqlExpression count) : base(charExpression, count) { }

        protected override string FunctionName { get { return "right"; } }
        /// <summary>
        /// Gray like SqlLeft; the SQL text still uses "right".
        /// </summary>
        protected override string FunctionNameHtml { get { return FunctionName.Gray(); } }
    }

    public class SqlRTrim : BaseSqlStringFunction
    {
        public SqlRTrim(SqlExpression charExpression) : base(charExpression) { }

        protected override string FunctionName { get { return "rtrim"; } }
    }

    public class SqlSoundex : BaseSqlStringFunction
    {
        public SqlSoundex(SqlExpression charExpression) : base(charExpression) { }

        protected override string FunctionName { get { return "soundex"; } }
    }

    public class SqlSpace : BaseSqlStringFunction
    {
        public SqlSpace(SqlExpression intExpression) : base(intExpression) { }

        protected override string FunctionName { get { return "space"; } }
    }

    public class SqlStr : BaseSqlStringFunction
    {
        /// <summary>
        /// One to three arguments are accepted; each longer form appends lengthValue and then
        /// decimalValue, so the list grows from the end.
        /// </summary>
        public SqlStr(SqlExpression floatExpression) : base(floatExpression) { }
        public SqlStr(SqlExpression floatExpression, SqlExpression lengthValue) : base(floatExpression, lengthValue) { }
        public SqlStr(SqlExpression floatExpression, SqlExpression lengthValue, SqlExpression decimalValue) : base(floatExpression, lengthValue, decimalValue) { }

        protected override string FunctionName { get { return "str"; } }
    }

    public class SqlStuff : BaseSqlStringFunction
    {
        /// <summary>
        /// Four arguments in order: the original text, the start, the length to remove and the text
        /// to insert.
        /// </summary>
        public SqlStuff(SqlExpression charExpression1, SqlExpression startValue, SqlExpression lengthValue, SqlExpression charExpression2) : base(charExpression1, startValue, lengthValue, charExpression2) { }

        protected override string FunctionName { get { return "stuff"; } }
    }

    public class SqlSubstring : BaseSqlStringFunction
    {
        /// <summary>
        /// Three arguments in order: the value, the start and the length; there is no shorter form.
        /// </summary>
        public SqlSubstring(SqlExpression valueExpression, SqlExpression startValue, SqlExpression lengthValue) : base(valueExpression, startValue, lengthValue) { }

        protected override string FunctionName { get { return "substring"; } }
    }

    public class SqlUnicode : BaseSqlStringFunction
    {
        public SqlUnicode(SqlExpression ncharExpression) : base(ncharExpression) { }

        protected override string FunctionName { get { return "unicode"; } }
    }

    public class SqlUpper : BaseSqlStringFunction
    {
        public SqlUpper(SqlExpression charExpression) : base(charExpression) { }

        protected override string FunctionName { get { return "upper"; } }
    }
}

/*
 * Renders a cast of one expression to a data type, with an optional length. Both string forms of
 * BaseSqlSystemFunction are overridden instead of using its generic argument list. The expression
 * is stored in Expressions through the base constructor, while the type and the length live in
 * fields.
 */
using System;

namespace DBOMSqlSharp
{
    public class SqlCast : BaseSqlSystemFunction
    {
        private SqlDataType dataType;
        /// <summary>
        /// Zero means no length, and zero is what the two-argument constructor leaves here.
        /// </summary>
        private int length;

        public SqlCast(SqlExpression expression, SqlDataType dataType)
            : base(expression)
        {
            this.dataType = dataType;            
        }

        public SqlCast(SqlExpression expression, SqlDataType dataType, int length)
            : base(expression)
        {
            this.dataType = dataType;
            this.length = length;
        }

        public SqlDataType DataType
        {
            get
            {
                return dataType;
            }
        }

        public int Length
        {
            get
            {
                return length;
            }
        }

        protected override string FunctionName
        {
            get { return "cast"; }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // Only Expressions[0] is read, so the expression given to the constructor must be
                // present. The type text comes from dataType.SqlString().
                string result = Expressions[0].SqlString +
                    " as " + dataType.SqlString();
                // Any nonzero length, negatives included, is appended. For example, expression x
                // with type text T and length 10 gives "x as T" plus InRoundBrackets("10"), and
                // that whole text is then bracketed after "cast".
                if (length != 0)
                    result += length.ToString().InRoundBrackets();
                result = this.FunctionName +
                    result.InRoundBrackets();
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string html = Expressions[0].HtmlString + SqlCodeHtml.Blue(1, "as", 1) + SqlCodeHtml.Blue(dataType.SqlString());
                if (length != 0)
                    html += SqlCodeHtml.InRoundBrackets(SqlCodeHtml.Black(length.ToString()));
                html = this.FunctionNameHtml + SqlCodeHtml.InRoundBrackets(html);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
}

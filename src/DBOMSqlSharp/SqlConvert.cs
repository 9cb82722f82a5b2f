/*
 * Renders a convert call whose first argument is a data type, with an optional length, and whose
 * second is the single stored expression. It overrides the generic argument layout of
 * BaseSqlSystemFunction. Unlike SqlCast, the constructors take the data type first, which matches
 * the order of the rendered arguments.
 */
using System;

namespace DBOMSqlSharp
{
    public class SqlConvert : BaseSqlSystemFunction
    {
        private SqlDataType dataType;
        /// <summary>
        /// Zero stands for no length; the two-argument constructor leaves this value at zero.
        /// </summary>
        private int length;

        public SqlConvert(SqlDataType dataType, SqlExpression expression)
            : base(expression)
        {
            this.dataType = dataType;
        }

        public SqlConvert(SqlDataType dataType, int length, SqlExpression expression)
            : base (expression)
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
            get
            {
                return "convert";
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string result = dataType.SqlString();
                // Any nonzero length, negative ones included, is bracketed straight after the type
                // text. For example, type text T, length 50 and expression x give T, then
                // InRoundBrackets("50"), then ", x", all inside the outer brackets.
                if (length != 0)
                    result += length.ToString().InRoundBrackets();
                // Expressions[0] must exist; it holds the expression passed to the constructor.
                result += ", " +
                    Expressions[0].SqlString;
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
                string html = SqlCodeHtml.Blue(dataType.SqlString());
                if (length != 0)
                    html += SqlCodeHtml.InRoundBrackets(SqlCodeHtml.Black(length.ToString()));
                html += ", ".Gray() + Expressions[0].HtmlString;
                html = this.FunctionNameHtml + SqlCodeHtml.InRoundBrackets(html);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
}

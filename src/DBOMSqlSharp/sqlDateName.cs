/*
 * Renders datename with two arguments: the date part held in a field and the one date expression,
 * which the base constructor stores as Expressions[0]. Both string forms are overridden so that
 * the part comes first, followed by a comma.
 */
using System;

namespace DBOMSqlSharp
{
    public class SqlDateName : BaseSqlDateAndTimeFunction
    {
        private SqlDatePartType datePart;

        public SqlDateName(SqlDatePartType datePart, SqlExpression dateExpression)
            : base(dateExpression)
        {
            this.datePart = datePart;
        }

        public SqlDatePartType DatePart
        {
            get
            {
                return datePart;
            }
        }

        protected override string FunctionName
        {
            get
            {
                return "datename";
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // With part text P and expression x, the bracket content is "P, x". Only
                // Expressions[0] is read.
                string result = FunctionName +
                    (DatePart.SqlString() + ", " +
                    Expressions[0].SqlString).InRoundBrackets();
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string html = FunctionNameHtml + SqlCodeHtml.InRoundBrackets(SqlCodeHtml.Black(DatePart.SqlString()) + ", ".Gray() + Expressions[0].HtmlString);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
}

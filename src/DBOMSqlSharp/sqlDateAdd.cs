/*
 * Renders dateadd with three arguments: a date part from the SqlDatePartType field, then the
 * number, then the date. The constructor passes the number and the date to the base as
 * Expressions[0] and Expressions[1]. Both string forms override the generic layout so that the
 * date part text comes first.
 */
using System;

namespace DBOMSqlSharp
{
    public class SqlDateAdd : BaseSqlDateAndTimeFunction
    {
        private SqlDatePartType datePart;

        public SqlDateAdd(SqlDatePartType datePart, SqlExpression number, SqlExpression date)
            : base(number, date)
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
                return "dateadd";
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // For date part text P, number n and date d, the bracket content is "P, n, d".
                // Both expressions must be present, as the constructor supplies them.
                string result = FunctionName +
                    (DatePart.SqlString() + ", " +
                    Expressions[0].SqlString + ", " +
                    Expressions[1].SqlString).InRoundBrackets();
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string html = FunctionNameHtml + SqlCodeHtml.InRoundBrackets(SqlCodeHtml.Black(DatePart.SqlString()) + ", ".Gray() + Expressions[0].HtmlString + ", ".Gray() + Expressions[1].HtmlString);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
}

/*
 * Renders datepart from a date part kept in a field and one date expression stored by the base
 * constructor. Both forms are overridden so the part text leads, followed by a comma and then the
 * expression inside the brackets.
 */
using System;

namespace DBOMSqlSharp
{
    public class SqlDatePart : BaseSqlDateAndTimeFunction
    {
        private SqlDatePartType datePart;

        public SqlDatePart(SqlDatePartType datePart, SqlExpression dateExpression)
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
                return "datepart";
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // With part text P and expression x, this yields the name followed by
                // InRoundBrackets("P, x"). Expressions[0] must be present.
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

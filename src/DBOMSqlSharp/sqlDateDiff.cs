/*
 * Renders datediff as a date part followed by a start date and an end date. The constructor stores
 * startDate as Expressions[0] and endDate as Expressions[1]. Both string forms list them in that
 * order after the date part, which comes from the field.
 */
using System;

namespace DBOMSqlSharp
{
    public class SqlDateDiff : BaseSqlDateAndTimeFunction
    {
        private SqlDatePartType datePart;

        public SqlDateDiff(SqlDatePartType datePart, SqlExpression startDate, SqlExpression endDate)
            : base(startDate, endDate)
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
                return "datediff";
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // For part text P, start s and end e, the content inside the brackets is "P, s,
                // e". Swapping the constructor arguments swaps them here.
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

/*
 * Base for date and time functions. SqlString and HtmlString emit the subclass's FunctionName,
 * then the base class's rendering of the argument expressions wrapped in round brackets, raising
 * OnSqlStringIn before and OnSqlStringOut after. Subclasses with no arguments go through the same
 * path with an empty expression list.
 */
using System;

namespace DBOMSqlSharp
{
    public class BaseSqlDateAndTimeFunction : BaseSqlFunction
    {
        public BaseSqlDateAndTimeFunction()
        {
        }

        public BaseSqlDateAndTimeFunction(params SqlExpression[] expressions)
            : base(expressions)
        {
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string result = this.FunctionName +
                    base.SqlString.InRoundBrackets();
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string html = FunctionNameHtml + SqlCodeHtml.InRoundBrackets(base.HtmlString);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
}

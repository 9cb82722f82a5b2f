/*
 * Base for system functions, rendered as FunctionName followed by the base class's argument text
 * wrapped in round brackets. Both the plain and the HTML forms raise OnSqlStringIn before building
 * and OnSqlStringOut after. SqlCast, SqlConvert and SqlCase override both forms to lay out their
 * own arguments.
 */
using System;

namespace DBOMSqlSharp
{
    public class BaseSqlSystemFunction : BaseSqlFunction
    {
        public BaseSqlSystemFunction()
        {
        }

        public BaseSqlSystemFunction(params SqlExpression[] expressions)
            : base(expressions)
        {
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string result = FunctionName +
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

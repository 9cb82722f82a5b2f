/*
 * Renders grouping over a single column. The column goes to the BaseSqlFunction constructor, and
 * both string forms put FunctionName before the base rendering wrapped in round brackets, between
 * OnSqlStringIn and OnSqlStringOut. It derives directly from BaseSqlFunction, not from the
 * aggregate base, so it takes no aggregate prefix.
 */
using System;

namespace DBOMSqlSharp
{
    public class SqlGrouping : BaseSqlFunction
    {
        public SqlGrouping(BaseSqlColumn column)
            : base(column)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "grouping";
            }
        }
        
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string result = FunctionName +
                    (base.SqlString).InRoundBrackets();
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

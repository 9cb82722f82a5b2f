/*
 * The count_big aggregate, built like SqlCount. An instance made with no expression renders its
 * name followed by a bracketed star. One made with an expression, with or without an aggregate
 * prefix, renders through BaseSqlAggregateFunction.
 */
using System;

namespace DBOMSqlSharp
{
    public class SqlCount_Big : BaseSqlAggregateFunction
    {
        public SqlCount_Big()
        {
        }

        public SqlCount_Big(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlCount_Big(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "count_big";
            }
        }

        public override string SqlString
        {
            get
            {
                string result = "";

                // An empty Expressions list arises from the parameterless constructor. The In and
                // Out pair is raised only in this branch, because the base getter raises its own
                // for the other path.
                if (Expressions.Count == 0)
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    result = FunctionName +
                        "*".InRoundBrackets();
                    OnSqlStringOut(this, EventArgs.Empty);
                }
                else
                    result = base.SqlString;

                return result;
            }
        }

        public override string HtmlString
        {
            get
            {
                // For HTML, any argument sends rendering to the base. Otherwise the name is
                // followed by a Gray star inside brackets, between the same In and Out pair.
                if (Expressions.Count != 0)
                    return base.HtmlString;
                OnSqlStringIn(this, EventArgs.Empty);
                string html = FunctionNameHtml + SqlCodeHtml.InRoundBrackets("*".Gray());
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
}

/*
 * Renders an aggregate call as FunctionName followed by round brackets that hold an optional
 * aggregate prefix and then the base class's rendering of the argument expression. Subclasses
 * supply only the name and constructors. SqlString and HtmlString both turn AggregatePrefix into
 * text with SqlString() and raise OnSqlStringIn before building and OnSqlStringOut after.
 */
using System;

namespace DBOMSqlSharp
{
    public class BaseSqlAggregateFunction : BaseSqlFunction
    {
        /// <summary>
        /// Set by the two constructors that take an expression. The parameterless constructor does
        /// not assign it, so it keeps the enum's zero value.
        /// </summary>
        private SqlAggregatePrefixType aggregatePrefix;

        public BaseSqlAggregateFunction()
        {
        }

        public BaseSqlAggregateFunction(SqlExpression expression)
            : base(expression)
        {
            aggregatePrefix = SqlAggregatePrefixType.Default;
        }

        public BaseSqlAggregateFunction(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(expression)
        {
            this.aggregatePrefix = aggregatePrefix;
        }

        public SqlAggregatePrefixType AggregatePrefix
        {
            get
            {
                return aggregatePrefix;
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string prefix = AggregatePrefix.SqlString();
                // A space is added only after a non-empty prefix, so an empty prefix leaves just
                // the expression text. For example, prefix text P with argument x puts "P x"
                // inside the brackets.
                if (prefix.Length > 0)
                    prefix += " ";
                string result = FunctionName +
                    (prefix + base.SqlString).InRoundBrackets();
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string prefix = AggregatePrefix.SqlString();
                string html = FunctionNameHtml + SqlCodeHtml.InRoundBrackets((prefix.Length > 0 ? SqlCodeHtml.Blue(0, prefix, 1) : "") + base.HtmlString);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
}

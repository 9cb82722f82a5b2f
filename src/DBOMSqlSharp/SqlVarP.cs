/*
 * The varp aggregate, named here and rendered by BaseSqlAggregateFunction from the optional prefix
 * and the one argument expression.
 */
namespace DBOMSqlSharp
{
    public class SqlVarP : BaseSqlAggregateFunction
    {
        public SqlVarP(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlVarP(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "varp";
            }
        }
    }
}

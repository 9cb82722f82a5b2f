/*
 * The max aggregate. BaseSqlAggregateFunction renders it from this name, the optional aggregate
 * prefix and the single argument expression.
 */
namespace DBOMSqlSharp
{
    public class SqlMax : BaseSqlAggregateFunction
    {
        public SqlMax(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlMax(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "max";
            }
        }
    }
}

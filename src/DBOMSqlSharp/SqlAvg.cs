/*
 * The avg aggregate. It supplies only the name, and BaseSqlAggregateFunction renders the optional
 * prefix and the single argument inside round brackets.
 */
namespace DBOMSqlSharp
{
    public class SqlAvg : BaseSqlAggregateFunction
    {
        public SqlAvg(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlAvg(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "avg";
            }
        }
    }
}

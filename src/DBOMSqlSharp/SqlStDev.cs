/*
 * The stdev aggregate. It names the function only; prefix handling and bracketing of the one
 * argument come from BaseSqlAggregateFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlStDev : BaseSqlAggregateFunction
    {
        public SqlStDev(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlStDev(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "stdev";
            }
        }
    }
}

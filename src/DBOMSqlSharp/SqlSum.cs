/*
 * The sum aggregate. Its constructors pass the optional prefix and the one expression to
 * BaseSqlAggregateFunction, which does all the rendering.
 */
namespace DBOMSqlSharp
{
    public class SqlSum : BaseSqlAggregateFunction
    {
        public SqlSum(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlSum(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "sum";
            }
        }
    }
}

/*
 * The min aggregate. Only the name is set here; the prefix and the bracketed argument come from
 * BaseSqlAggregateFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlMin : BaseSqlAggregateFunction
    {
        public SqlMin(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlMin(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "min";
            }
        }
    }
}

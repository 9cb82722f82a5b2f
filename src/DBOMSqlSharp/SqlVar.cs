/*
 * The var aggregate. It gives only the name; the optional prefix and the argument are bracketed by
 * BaseSqlAggregateFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlVar : BaseSqlAggregateFunction
    {
        public SqlVar(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlVar(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "var";
            }
        }
    }
}

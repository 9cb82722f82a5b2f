/*
 * The stdevp aggregate. Apart from the name, everything is inherited: BaseSqlAggregateFunction
 * renders the optional prefix and the single argument in brackets.
 */
namespace DBOMSqlSharp
{
    public class SqlStDevP : BaseSqlAggregateFunction
    {
        public SqlStDevP(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlStDevP(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "stdevp";
            }
        }
    }
}

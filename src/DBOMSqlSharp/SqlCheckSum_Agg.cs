/*
 * The checksum_agg aggregate. Only the name is given here; BaseSqlAggregateFunction builds the
 * bracketed text from the optional prefix and the one argument.
 */
namespace DBOMSqlSharp
{
    public class SqlCheckSum_Agg : BaseSqlAggregateFunction
    {
        public SqlCheckSum_Agg(SqlExpression expression)
            : base(expression)
        {
        }

        public SqlCheckSum_Agg(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
            : base(aggregatePrefix, expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "checksum_agg";
            }
        }
    }
}

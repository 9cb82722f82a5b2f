/*
 * Date function todatetimeoffset, taking an expression and then a time zone. They are kept in that
 * order as the base's expressions and rendered by BaseSqlDateAndTimeFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlToDateTimeOffset : BaseSqlDateAndTimeFunction
    {
        public SqlToDateTimeOffset(SqlExpression expression, SqlExpression timeZone)
            : base(expression, timeZone)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "todatetimeoffset";
            }
        }
    }
}

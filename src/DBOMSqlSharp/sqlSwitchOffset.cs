/*
 * Date function switchoffset with two arguments, the offset value and then the time zone. They are
 * passed to BaseSqlDateAndTimeFunction in that order and rendered by it.
 */
namespace DBOMSqlSharp
{
    public class SqlSwitchOffset : BaseSqlDateAndTimeFunction
    {
        public SqlSwitchOffset(SqlExpression dateTimeOffset, SqlExpression timeZone)
            : base(dateTimeOffset, timeZone)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "switchoffset";
            }
        }
    }
}

/*
 * Argument-less date function named sysdatetimeoffset, rendered entirely by
 * BaseSqlDateAndTimeFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlSysDateTimeOffset : BaseSqlDateAndTimeFunction
    {
        public SqlSysDateTimeOffset()
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "sysdatetimeoffset";
            }
        }
    }
}

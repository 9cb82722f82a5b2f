/*
 * Argument-less date function named sysutcdatetime. Both string forms come from
 * BaseSqlDateAndTimeFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlSysUtcDateTime : BaseSqlDateAndTimeFunction
    {
        public SqlSysUtcDateTime()
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "sysutcdatetime";
            }
        }
    }
}

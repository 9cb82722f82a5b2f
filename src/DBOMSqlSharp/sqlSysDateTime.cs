/*
 * Argument-less date function named sysdatetime, rendered entirely by BaseSqlDateAndTimeFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlSysDateTime : BaseSqlDateAndTimeFunction
    {
        public SqlSysDateTime()
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "sysdatetime";
            }
        }
    }
}

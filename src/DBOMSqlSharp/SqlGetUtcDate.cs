/*
 * Argument-less date function named getutcdate. BaseSqlDateAndTimeFunction produces both its plain
 * and its HTML text.
 */
namespace DBOMSqlSharp
{
    public class SqlGetUtcDate : BaseSqlDateAndTimeFunction
    {
        public SqlGetUtcDate()
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "getutcdate";
            }
        }
    }
}

/*
 * Argument-less date function named getdate, rendered wholly by BaseSqlDateAndTimeFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlGetDate : BaseSqlDateAndTimeFunction
    {
        public SqlGetDate()
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "getdate";
            }
        }
    }
}

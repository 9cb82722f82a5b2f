/*
 * Function isdate over one expression, rendered through BaseSqlDateAndTimeFunction like the other
 * single-argument date functions.
 */
namespace DBOMSqlSharp
{
    public class SqlIsDate : BaseSqlDateAndTimeFunction
    {
        public SqlIsDate(SqlExpression expression)
            : base(expression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "isdate";
            }
        }
    }
}

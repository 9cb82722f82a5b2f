/*
 * Date function month over one date expression, rendered by BaseSqlDateAndTimeFunction from this
 * name and that argument.
 */
namespace DBOMSqlSharp
{
    public class SqlMonth : BaseSqlDateAndTimeFunction
    {
        public SqlMonth(SqlExpression dateExpression)
            : base(dateExpression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "month";
            }
        }
    }
}

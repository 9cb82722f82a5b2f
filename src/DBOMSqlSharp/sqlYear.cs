/*
 * Date function year over one date expression, rendered by BaseSqlDateAndTimeFunction from this
 * name and that argument.
 */
namespace DBOMSqlSharp
{
    public class SqlYear : BaseSqlDateAndTimeFunction
    {
        public SqlYear(SqlExpression dateExpression)
            : base(dateExpression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "year";
            }
        }
    }
}

/*
 * Date function day over one date expression. It gives only the name; BaseSqlDateAndTimeFunction
 * does the rendering.
 */
namespace DBOMSqlSharp
{
    public class SqlDay : BaseSqlDateAndTimeFunction
    {
        public SqlDay(SqlExpression dateExpression)
            : base(dateExpression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "day";
            }
        }
    }
}

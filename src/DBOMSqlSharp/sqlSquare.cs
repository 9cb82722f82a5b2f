/*
 * Mathematical function square of one expression. This class gives only the name and passes the
 * argument to BaseSqlMathematicalFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlSquare : BaseSqlMathematicalFunction
    {
        public SqlSquare(SqlExpression floatExpression)
            : base(floatExpression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "square";
            }
        }
    }
}

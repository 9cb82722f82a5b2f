/*
 * Mathematical function tan of one expression. The name is given here, and the argument goes to
 * BaseSqlMathematicalFunction.
 */
namespace DBOMSqlSharp
{
    public class SqlTan : BaseSqlMathematicalFunction
    {
        public SqlTan(SqlExpression floatExpression)
            : base(floatExpression)
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "tan";
            }
        }
    }
}

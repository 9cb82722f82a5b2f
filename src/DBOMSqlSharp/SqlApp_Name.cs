/*
 * Parameterless system function named app_name, rendered entirely by BaseSqlSystemFunction with no
 * argument expressions.
 */
namespace DBOMSqlSharp
{
    public class SqlApp_Name : BaseSqlSystemFunction
    {
        public SqlApp_Name()
        {
        }

        protected override string FunctionName
        {
            get
            {
                return "app_name";
            }
        }
    }
}

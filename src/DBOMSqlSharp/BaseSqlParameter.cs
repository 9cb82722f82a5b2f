/*
 * Holds a parameter name fixed at construction and offers it only through a read-only property.
 */
namespace DBOMSqlSharp
{
    public class BaseSqlParameter: BaseSqlObject
    {
        private string parameterName;

        public BaseSqlParameter(string parameterName)
        {
            this.parameterName = parameterName;
        }

        public string ParameterName
        {
            get { return parameterName; }
        }
    }
}

/*
 * Pairs a name, passed to BaseSqlParameter, with a typed value set once at construction and never
 * replaced.
 */
namespace DBOMSqlSharp
{
    public class SqlInputParameter<DataType>: BaseSqlParameter
    {
        private DataType value;

        public SqlInputParameter(string parameterName, DataType value):base(parameterName)
        {
            this.value = value;
        }

        public DataType Value
        {
            get { return value; }
        }
    }
}

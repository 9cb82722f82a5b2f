/*
 * Yields a function's parameter objects by reflecting over its own properties each time Parameters
 * is enumerated; the constructors only forward to the base.
 */
namespace DBOMSqlSharp
{
	using System.Collections.Generic;
	using System.Reflection;
	
	
	public class SqlTableFunction : BaseSqlTable
	{
	
		public SqlTableFunction()
		{
		}
	
		public SqlTableFunction(string name, string object_id, string schema_id, string schema_name) : 
				base(name, object_id, schema_id, schema_name)
		{
		}
	
		public IEnumerable<BaseSqlParameter> Parameters
		{
			get
			{
				// Only properties typed as parameters are read, so no other getter runs.
				PropertyInfo[] properties = this.GetType().GetProperties();
				foreach (PropertyInfo prop in properties) {
					if (!typeof(BaseSqlParameter).IsAssignableFrom(prop.PropertyType)) {
						continue;
					}
					object val = prop.GetValue(this, null);
					// Null values are skipped, and IsSubclassOf is false for an object whose type
					// is exactly BaseSqlParameter, so only objects of derived types are yielded.
					if (val == null || !val.GetType().IsSubclassOf(typeof(BaseSqlParameter))) {
						continue;
					}
					yield return (BaseSqlParameter)val;
				}
			}
		}
	}
}

/*
 * Views: BaseSqlTable reading without SqlTable's insert and update overloads.
 */
namespace DBOMSqlSharp
{
	public class SqlView : BaseSqlTable
	{
		public SqlView() : base() { }

		public SqlView(string name, string object_id, string schema_id, string schema_name) : base(name, object_id, schema_id, schema_name) { }
	}
}

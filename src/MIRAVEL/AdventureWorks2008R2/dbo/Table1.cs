/*
 * Maps the dbo.Table1 table to a SqlTable with an integer column and a decimal column. Each
 * instance is named by schema, table and a static counter shared by all instances.
 */
namespace MIRAVEL.AdventureWorks2008R2.dbo
{
	public class Table1 : DBOMSqlSharp.SqlTable
	{
		private static int InstanceCount = 0;
		#region Fields
		private DBOMSqlSharp.SqlColumn<int?> _ColA;
		private DBOMSqlSharp.SqlColumn<decimal?> _ColB;

		#endregion
		public DBOMSqlSharp.SqlColumn<int?> ColA { get { return _ColA; } }
		public DBOMSqlSharp.SqlColumn<decimal?> ColB { get { return _ColB; } }

		public override string ConnectionString { get { return MIRAVELServer.ConnectionString; } }
		public Table1()
			:
				base("Table1", "Table1", "1", "dbo")
		{
			InstanceCount++;
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
			_ColA = new DBOMSqlSharp.SqlColumn<int?>(this, null, "ColA", 4, 10, "", false, false, false, false);
			_ColB = new DBOMSqlSharp.SqlColumn<decimal?>(this, null, "ColB", 9, 10, "", false, false, false, false);
		}
		/// <summary>
		/// The id argument is unused; the object is built as by the parameterless constructor.
		/// </summary>
		public Table1(int? id)
			: this()
		{

		}
	}
}

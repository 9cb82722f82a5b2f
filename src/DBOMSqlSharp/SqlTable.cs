/*
 * Adds insert and update overloads to BaseSqlTable; in this form every one returns -1 without
 * touching the database, and all are virtual, so subclasses can override them.
 */
using System;

namespace DBOMSqlSharp
{
	public class SqlTable : BaseSqlTable, ISqlFrom, ICloneable, IEquatable<BaseSqlObject>, IBaseSqlObject
	{
		#region Constructors
		public SqlTable() : base() { }

		public SqlTable(string name, string object_id, string schema_id, string schema_name) : base(name, object_id, schema_id, schema_name) { }

		/// <summary>
		/// The id argument is neither passed on nor stored.
		/// </summary>
		public SqlTable(string name, string object_id, string schema_id, string schema_name, int id) : base(name, object_id, schema_id, schema_name) { }
		#endregion

		#region DML Insert
		public virtual int Insert()
		{
			return -1;
		}

		public virtual int InsertDefaultValues()
		{
			return -1;
		}

		public virtual int Insert(SqlInsertValue insertValues)
		{
			return -1;
		}

		public virtual int Insert(SqlInsert insertColumn, SqlInsertValue insertValues)
		{
			return -1;
		}

		public virtual int Insert(SqlSelect valuesQuery)
		{
			return -1;
		}

		public virtual int Insert(SqlInsert insertColumn, SqlSelect valuesQuery)
		{
			return -1;
		}
		#endregion

		#region DML Update
		public virtual int Update()
		{
			return -1;
		}

		public virtual int Update(SqlUpdate updateSet)
		{
			return -1;
		}
		#endregion

	}
}

/*
 * Holds the column list of a select as an ordered list of Parameter wrappers, each wrapping one
 * SQL object such as a column, function, expression, subquery or literal. Values of the accepted
 * types convert implicitly into a Parameter or into a one-column SqlSelectColumn, and Add turns a
 * null column into an SQL null. Rendering walks the columns in order and joins their output with a
 * comma and a line break. Each Parameter delegates to the object it wraps and adds an alias only
 * for a subquery that has one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
	public class SqlSelectColumn : BaseSqlObject
	{
		private List<Parameter> columns;
		/// <summary>
		/// Chained by every constructor so the list exists before Add runs.
		/// </summary>
		protected SqlSelectColumn() : base() { columns = new List<Parameter>(); }
		public SqlSelectColumn(params Parameter[] columns) : this()
		{
			// Goes through Add, so null entries become SQL nulls.
			foreach (Parameter c in columns) Add(c);
		}


		/// <summary>
		/// The copy gets a new list holding the same Parameter objects, so adding columns to the
		/// copy leaves the original's list unchanged.
		/// </summary>
		public override object Clone()
		{
			SqlSelectColumn Copy = new SqlSelectColumn();
			Copy.Columns.AddRange(Columns);
			return Copy;
		}
		/// <summary>
		/// Equal when the base check passes and the columns match pairwise, in order, through
		/// SqlComparer.
		/// </summary>
		public override bool Equals(BaseSqlObject other)
		{
			bool baseEquals = base.Equals(other);
			SqlSelectColumn castedOther = (SqlSelectColumn)other;
			return
				baseEquals &&
				Columns.SequenceEqual(castedOther.Columns, new SqlComparer())
			;
		}

		#region Parameter
		/// <summary>
		/// Wraps a single SQL object as one select item; the public constructors limit which kinds
		/// of object can be wrapped.
		/// </summary>
		public class Parameter : BaseSqlObject
		{
			private BaseSqlObject sqlObject;

			/// <summary>
			/// Accepts any BaseSqlObject, but is protected, so outside code can only wrap the kinds
			/// the public overloads accept.
			/// </summary>
			protected Parameter(BaseSqlObject sqlObject) { this.sqlObject = sqlObject; }
			public Parameter(BaseSqlDataType dataType) : this(dataType as BaseSqlObject) { }
			public Parameter(SqlArithmetic arithmetic) : this(arithmetic as BaseSqlObject) { }
			public Parameter(BaseSqlFunction function) : this(function as BaseSqlObject) { }
			public Parameter(BaseSqlColumn column) : this(column as BaseSqlObject) { }
			public Parameter(SqlSubQueryColumn column) : this(column as BaseSqlObject) { }
			public Parameter(SqlSelect query) : this(query as BaseSqlObject) { }
			public Parameter(SqlAllColumns sqlAllColumns) : this(sqlAllColumns as BaseSqlObject) { }
			public Parameter(SqlAs sqlAs) : this(sqlAs as BaseSqlObject) { }
			public Parameter(SqlCollate collate) : this(collate as BaseSqlObject) { }
			/// <summary>
			/// Literal overloads wrap the value in the matching SQL literal type, e.g. 5 becomes a
			/// SqlInt and a text value becomes a SqlString.
			/// </summary>
			public Parameter(long i) : this(new SqlInt(i) as BaseSqlObject) { }
			public Parameter(double d) : this(new SqlDouble(d) as BaseSqlObject) { }
			public Parameter(DateTime d) : this(new SqlDate(d) as BaseSqlObject) { }
			public Parameter(string s) : this(new SqlString(s) as BaseSqlObject) { }

			#region implicit conversions
			public static implicit operator Parameter(BaseSqlDataType dataType) { return new Parameter(dataType); }
			public static implicit operator Parameter(SqlArithmetic arithmetic) { return new Parameter(arithmetic); }
			public static implicit operator Parameter(BaseSqlFunction function) { return new Parameter(function); }
			public static implicit operator Parameter(BaseSqlColumn column) { return new Parameter(column); }
			public static implicit operator Parameter(SqlSubQueryColumn column) { return new Parameter(column); }

			public static implicit operator Parameter(SqlSelect query) { return new Parameter(query); }
			public static implicit operator Parameter(SqlAllColumns sqlAllColumns) { return new Parameter(sqlAllColumns); }
			public static implicit operator Parameter(SqlAs sqlAs) { return new Parameter(sqlAs); }
			public static implicit operator Parameter(SqlCollate collate) { return new Parameter(collate); }
			public static implicit operator Parameter(long i) { return new Parameter(i); }
			public static implicit operator Parameter(double d) { return new Parameter(d); }
			public static implicit operator Parameter(DateTime d) { return new Parameter(d); }
			public static implicit operator Parameter(string s) { return new Parameter(s); }
			#endregion

			public BaseSqlObject SqlObject { get { return sqlObject; } }

			#region #########
			public override List<SqlParameter> SqlParameters { get { return SqlParametersOf(SqlObject); } }
			public override SqlTreeNode SqlNode
			{
				get
				{
					// Returns the wrapped object's node directly, so a Parameter adds no level of
					// its own to the tree.
					SqlTreeNode node = SqlObject.SqlNode;
					return node;
				}
			}
			public override string SqlString
			{
				get
				{
					string s = SqlObject.SqlString;
					// A subquery given an alias with | names its column: "(select ...) as alias".
					if (SqlObject is SqlSelect query && query.AliasName != null) s += " as " + SqlCode.Alias(query.AliasName);
					return s;
				}
			}
			public override string HtmlString
			{
				get
				{
					string html = SqlObject.HtmlString;
					// Mirrors SqlString: the alias is appended only for a subquery that has one.
					if (SqlObject is SqlSelect query && query.AliasName != null) html += SqlCodeHtml.Blue(1, "as", 1) + SqlCodeHtml.Black(SqlCode.Alias(query.AliasName));
					return html;
				}
			}
			#endregion

			/// <summary>
			/// The copy wraps the same SqlObject instance as the original.
			/// </summary>
			public override object Clone()
			{
				Parameter Copy = this.MemberwiseClone() as Parameter;
				return Copy;
			}
			public override bool Equals(BaseSqlObject other)
			{
				bool baseEquals = base.Equals(other);
				Parameter castedOther = (Parameter)other;
				return
					baseEquals &&
					SqlComparer.EqualObjects(SqlObject, castedOther.SqlObject)
				;
			}
		}
		#endregion

		/// <summary>
		/// Each conversion yields a select list with one column. For example, assigning the long 3
		/// gives one Parameter wrapping SqlInt(3) through the long overload.
		/// </summary>
		public static implicit operator SqlSelectColumn(BaseSqlDataType dataType) { return new SqlSelectColumn(dataType); }
		public static implicit operator SqlSelectColumn(SqlArithmetic arithmetic) { return new SqlSelectColumn(arithmetic); }
		public static implicit operator SqlSelectColumn(BaseSqlFunction function) { return new SqlSelectColumn(function); }
		public static implicit operator SqlSelectColumn(BaseSqlColumn column) { return new SqlSelectColumn(column); }
		public static implicit operator SqlSelectColumn(SqlSubQueryColumn column) { return new SqlSelectColumn(column); }

		public static implicit operator SqlSelectColumn(SqlSelect query) { return new SqlSelectColumn(query); }
		public static implicit operator SqlSelectColumn(SqlAllColumns sqlAllColumns) { return new SqlSelectColumn(sqlAllColumns); }
		public static implicit operator SqlSelectColumn(SqlAs sqlAs) { return new SqlSelectColumn(sqlAs); }
		public static implicit operator SqlSelectColumn(SqlCollate collate) { return new SqlSelectColumn(collate); }
		public static implicit operator SqlSelectColumn(long i) { return new SqlSelectColumn(i); }
		public static implicit operator SqlSelectColumn(double d) { return new SqlSelectColumn(d); }
		public static implicit operator SqlSelectColumn(DateTime d) { return new SqlSelectColumn(d); }
		public static implicit operator SqlSelectColumn(string s) { return new SqlSelectColumn(s); }

		public List<Parameter> Columns { get { return columns; } }
		/// <summary>
		/// A null column is replaced by SqlNull, which converts implicitly to a Parameter.
		/// </summary>
		public void Add(Parameter column) { Columns.Add(column ?? new SqlNull()); }

		#region #########
		/// <summary>
		/// Gathers the SQL parameters of all columns through SqlParametersOf.
		/// </summary>
		public override List<SqlParameter> SqlParameters { get { return SqlParametersOf(Columns.ToArray()); } }
		public override SqlTreeNode SqlNode
		{
			get
			{
				SqlTreeNode node = new SqlTreeNode(null, this);
				Nodes.Add(node);
				foreach (Parameter column in Columns) node.AddChild(column.SqlNode);
				return node;
			}
		}
		public override string SqlString
		{
			get
			{
				OnSqlStringIn(this, EventArgs.Empty);
				string s = "";
				foreach (Parameter column in Columns)
				{
					// The separator is added only once some text exists. Columns a and b give a,
					// then a comma and a line break, then b, with no trailing comma.
					if (s.Length != 0) s += ",\n";
					s += column.SqlString;
				}
				OnSqlStringOut(this, EventArgs.Empty);
				return s;
			}
		}
		public override string HtmlString
		{
			get
			{
				OnSqlStringIn(this, EventArgs.Empty);
				string html = "";
				foreach (Parameter column in Columns)
				{
					// Same joining rule as SqlString, with a gray comma and an HTML line break
					// between columns.
					if (html.Length != 0) html += ",".Gray() + HtmlCode.br();
					html += column.HtmlString;
				}
				OnSqlStringOut(this, EventArgs.Empty);
				return html;
			}
		}
		#endregion
	}
}

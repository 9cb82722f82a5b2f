/*
 * Common base for tables and views. It holds the schema and name that identify the object and
 * renders them as schema.name in SQL and HTML. It also finds, by reflection, the columns that a
 * subclass exposes as public properties. An alias comes either from the | operator, which can be
 * used once, or from the shared BaseSqlObject.AliasNames table. For the table, AliasName picks the
 * first generated candidate that no other instance holds in the current pass. SqlString enters and
 * leaves a pass around its text, so a table rendered at the outermost level starts with a fresh
 * alias table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace DBOMSqlSharp
{
	public class BaseSqlTable : BaseSqlObject, ISqlFrom, ICloneable, IEquatable<BaseSqlObject>, IBaseSqlObject
	{
		string _name;
		string _object_id;
		string _schema_id;
		string _schema_name;

		/// <summary>
		/// Set by the concrete table classes; it keys this instance in AliasNames, so two instances
		/// of one table get separate aliases.
		/// </summary>
		protected string instanceName;

		// Empty values that the table classes give their columns.
		protected static readonly int? NullInt32 = null;
		protected static readonly short? NullInt16 = null;
		protected static readonly byte? NullByte = null;
		protected static readonly decimal? NullDecimal = null;
		protected static readonly DateTime? NullDateTime = null;
		protected static readonly string NullString = null;
		protected static readonly TimeSpan? NullTimeSpan = null;
		/// <summary>
		/// While null, AliasName falls back to generated aliases.
		/// </summary>
		string aliasName = null;

		public BaseSqlTable()
			: base()
		{ }

		public BaseSqlTable(string name, string object_id, string schema_id, string schema_name) : this()
		{
			this._name = name;
			this._object_id = object_id;
			this._schema_id = schema_id;
			this._schema_name = schema_name;
		}

		public BaseSqlTable(string name, string object_id, string schema_id, string schema_name, int id)
			: this(name, object_id, schema_id, schema_name)
		{ }

		/// <summary>
		/// Writing table | "x" sets the alias to x and returns the same object, so it can sit
		/// inside an expression; a second attempt throws.
		/// </summary>
		public static BaseSqlTable operator |(BaseSqlTable selectableObject, string s)
		{
			if (selectableObject.aliasName != null) throw new OnlyOneTimeSetableException("Cannot be given an alias name again, because it had been set before");
			selectableObject.aliasName = s;
			return selectableObject;
		}

		#region Overrides and Interfaces

		#region ICloneable
		public override object Clone()
		{
			// Shallow copy: the clone shares column objects, the Nodes list and any alias with the
			// original.
			BaseSqlTable subquery = (BaseSqlTable)this.MemberwiseClone();
			return subquery;
		}
		#endregion

		#region IEquatable
		public override bool Equals(BaseSqlObject other)
		{
			bool flagType = base.Equals(other);
			// A null other casts to null, but flagType is then false and the && chain stops before
			// st is read; a type mismatch has already thrown in base.Equals.
			BaseSqlTable st = (BaseSqlTable)other;
			return flagType
				&& this.name == st.name
				&& this.object_id == st.object_id
				&& this.schema_id == st.schema_id
				&& this.schema_name == st.schema_name;
		}
		#endregion

		#region ISqlFrom
		/// <summary>
		/// In this base form, SelectById reports false and each Select overload returns null.
		/// </summary>
		public virtual bool SelectById(long? id)
		{
			return false;
		}

		public virtual bool SelectById(int? id)
		{
			return false;
		}

		public virtual DataTable Select(SqlSelectColumn selectColumn)
		{
			return null;
		}

		public virtual DataTable Select(SqlSelectColumn selectColumn, SqlWhere where)
		{
			return null;
		}

		public virtual DataTable Select(SqlSelectColumn selectColumn, SqlOrderBy orderBy)
		{
			return null;
		}

		public virtual DataTable Select(SqlSelectColumn selectColumn, SqlWhere where, SqlOrderBy orderBy)
		{
			return null;
		}

		public virtual DataTable Select(SqlSelectColumn selectColumn, SqlGroupBy groupBy)
		{
			return null;
		}

		public virtual DataTable Select(SqlSelectColumn selectColumn, SqlGroupBy groupBy, SqlWhere having)
		{
			return null;
		}

		public virtual DataTable Select(SqlSelectColumn selectColumn, SqlGroupBy groupBy, SqlWhere having, SqlOrderBy orderBy)
		{
			return null;
		}

		public virtual DataTable Select(SqlSelectColumn selectColumn, SqlWhere where, SqlGroupBy groupBy, SqlHaving having, SqlOrderBy orderBy)
		{
			return null;
		}
		#endregion
		#endregion

		#region ISqlFrom

		public SqlAllColumns All { get { return new SqlAllColumns(this); } }

		public string name { get { return this._name; } }
		public string object_id { get { return this._object_id; } }
		public string schema_id { get { return this._schema_id; } }
		public string schema_name { get { return this._schema_name; } }

		#endregion

		#region IBaseSqlObject
		/// <summary>
		/// Each read creates a new node and appends it to Nodes, so repeated reads add repeated
		/// entries.
		/// </summary>
		public override SqlTreeNode SqlNode { get { var node = new SqlTreeNode(null, this); Nodes.Add(node); return node; } }
		public override string SqlString
		{
			get
			{
				OnSqlStringIn(this, EventArgs.Empty);
				string s = schema_name + "." + name;
				OnSqlStringOut(this, EventArgs.Empty);
				return s;
			}
		}

		public override string HtmlString
		{
			get { return SqlCodeHtml.Black(schema_name) + ".".Gray() + SqlCodeHtml.Black(name); }
		}
		#endregion

		public string InstanceName { get { return instanceName; } }

		/// <summary>
		/// Yields alias candidates from shortest to longest. For ProductSubcategory in Production
		/// with instance Production_ProductSubcategory_1 it yields p, ps, pps, Pr, Pro, Prod,
		/// Produ, Produc, then the name and instance name joined by a space.
		/// </summary>
		public IEnumerable GenerateAliasNames
		{
			get
			{
				// Splits the name before each capital except the first character, so
				// ProductSubcategory gives Product and Subcategory.
				string[] parts_1 = string.Join("", this.name.Select((c, index) => (char.IsUpper(c) && index > 0) ? " " + c : c.ToString()).ToArray()).Split(' ');
				yield return parts_1[0][0].ToString().ToLower();

				string ss = "";
				for (int i = 0; i < parts_1.Count(); i++)
				{
					ss += parts_1[i][0].ToString().ToLower();
				}
				yield return ss;

				// The candidate with schema initials in front is offered only when the schema,
				// compared in lower case, is not dbo.
				if (this.schema_name.ToLower() != "dbo" && this.schema_name.ToLower() != "dbo")
				{
					string[] parts_2 = string.Join("", this.schema_name.Select((c, index) => (char.IsUpper(c) && index > 0) ? " " + c : c.ToString()).ToArray()).Split(' ');
					for (int i = parts_2.Count() - 1; i >= 0; i--)
					{
						ss = parts_2[i][0].ToString().ToLower() + ss;
					}
					yield return ss;
				}

				// Prefixes of the first word, from two characters up to one short of its full
				// length, in their original case.
				for (int i = 1; i < parts_1[0].Length - 1; i++)
				{
					yield return parts_1[0].Substring(0, i + 1);
				}

				// Built from the instance name, which sets instances apart when every shorter
				// candidate is taken.
				yield return this.name + " " + this.InstanceName;
			}
		}
		public virtual string ConnectionString
		{
			get { throw new NotImplementedException(); }
		}
		public string AliasName
		{
			get
			{
				if (this.aliasName == null)
				{
					// Needs AliasNames created by an earlier OnSqlStringIn in this pass; if every
					// candidate is taken, nothing is added and the lookup below throws
					// KeyNotFoundException.
					if (!BaseSqlObject.AliasNames.ContainsKey(this.InstanceName))
					{
						foreach (string _aliasName in this.GenerateAliasNames)
						{
							if (!BaseSqlObject.AliasNames.ContainsValue(_aliasName))
							{
								BaseSqlObject.AliasNames.Add(this.InstanceName, _aliasName);
								break;
							}
						}
					}

					// Not cached: each pass assigns the alias afresh once AliasNames is reset.
					return BaseSqlObject.AliasNames[this.InstanceName];
				}
				return this.aliasName;
			}
		}

		public IEnumerable<ISqlFrom> DataSources(bool inScopes, params Type[] types)
		{
			// Yields this table only, and only when its type equals or derives from one of types;
			// inScopes is not read.
			if (types.Any(t => this.GetType() == t || this.GetType().IsSubclassOf(t)))
			{
				yield return this;
				yield break;
			}
		}

		/// <summary>
		/// Collects every public property whose value derives from BaseSqlColumn; the getters of
		/// other properties are not run.
		/// </summary>
		public IEnumerable<BaseSqlColumn> Columns
		{
			get
			{
				PropertyInfo pi;
				object o;
				foreach (PropertyInfo p in this.GetType().GetProperties())
				{
					pi = p;
					if (!typeof(BaseSqlColumn).IsAssignableFrom(pi.PropertyType)) continue;
					o = pi.GetValue(this, null);
					// The value must be a strict subclass of BaseSqlColumn, so null values and
					// plain BaseSqlColumn instances are skipped.
					if (o != null && o.GetType().IsSubclassOf(typeof(BaseSqlColumn)))
					{
						yield return (BaseSqlColumn)o;
					}
				}

				yield break;
			}
		}
	}
}

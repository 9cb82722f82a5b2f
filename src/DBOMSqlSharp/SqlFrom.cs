/*
 * Models a SQL from clause as one primary data source plus an ordered list of joins. It renders
 * that clause as SQL text, HTML, a tree node or a parameter list by delegating to the source and
 * then to each join in turn. Tables, selects, CTEs and sets convert implicitly into a clause with
 * no joins. Joins are added in place with Add or on a copy with AddJoin. DataSources walks the
 * source and joins to find nested sources of given types, and ConnectionString takes the first
 * connection string found among them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
	public class SqlFrom : BaseSqlObject
	{
		private ISqlFrom from;
		private List<SqlJoin> joins;
		/// <summary>
		/// Every constructor chains here, so the joins list exists before anything is added to it.
		/// </summary>
		protected SqlFrom() : base() { joins = new List<SqlJoin>(); }
		public SqlFrom(ISqlFrom from, params SqlJoin[] joins)
			: this()
		{
			this.from = from;
			Joins.AddRange(joins);
		}


		/// <summary>
		/// The copy shares From and the same join objects, but holds them in its own list.
		/// </summary>
		public override object Clone()
		{
			SqlFrom Copy = this.MemberwiseClone() as SqlFrom;
			Copy.joins = new List<SqlJoin>();
			Copy.Joins.AddRange(Joins);
			return Copy;
		}
		/// <summary>
		/// Equal when the base check passes, the connection strings match, the sources compare
		/// equal through SqlComparer, and the joins match pairwise in the same order.
		/// </summary>
		public override bool Equals(BaseSqlObject other)
		{
			bool baseEquals = base.Equals(other);
			SqlFrom castedOther = (SqlFrom)other;
			return
				baseEquals &&
				ConnectionString == castedOther.ConnectionString &&
				SqlComparer.EqualObjects(From, castedOther.From) &&
				Joins.SequenceEqual(castedOther.Joins, new SqlComparer())
			;
		}

		#region implicit conversions
		public static implicit operator SqlFrom(BaseSqlTable selectableObject) { return new SqlFrom(selectableObject); }
		public static implicit operator SqlFrom(SqlSelect select) { return new SqlFrom(select); }
		public static implicit operator SqlFrom(SqlCte cte) { return new SqlFrom(cte); }
		public static implicit operator SqlFrom(SqlSet set) { return new SqlFrom(set); }
		#endregion

		public string ConnectionString
		{
			get
			{
				// Uses From's connection string. If that is null, it falls back to the first
				// non-null one among the joins in order, and returns null when none has one.
				string connString = From.ConnectionString;
				if (connString == null)
				{
					foreach (SqlJoin join in Joins)
					{
						connString = join.ConnectionString;
						if (connString != null) break;
					}
				}
				return connString;
			}
		}
		/// <summary>
		/// Yields From itself only when it is a scope matching one of the given types. It looks
		/// inside From unless From is a scope and inScopes is false, then walks every join with the
		/// same arguments. With no types given, Any is false, so From is never yielded itself.
		/// </summary>
		public IEnumerable<ISqlFrom> DataSources(bool inScopes, params Type[] types)
		{
			if (From is ISqlScope && types.Any(FromIsOfType)) yield return From;

			if (!(From is ISqlScope) || inScopes)
			{
				foreach (ISqlFrom from in From.DataSources(inScopes, types))
				{
					yield return from;
				}
			}

			foreach (SqlJoin join in Joins)
			{
				foreach (ISqlFrom from in join.DataSources(inScopes, types))
				{
					yield return from;
				}
			}
		}
		/// <summary>
		/// Matches the exact type or a class derived from it; an interface type matches neither
		/// check.
		/// </summary>
		private bool FromIsOfType(Type t) { return From.GetType() == t || From.GetType().IsSubclassOf(t); }
		public ISqlFrom From { get { return from; } }
		public List<SqlJoin> Joins { get { return joins; } }
		/// <summary>
		/// Add changes this clause in place, while AddJoin leaves it unchanged and returns a copy
		/// with the joins appended.
		/// </summary>
		public void Add(params SqlJoin[] joins) { Joins.AddRange(joins); }
		public SqlFrom AddJoin(params SqlJoin[] joins)
		{
			// Clone gives the copy its own joins list, so the original keeps its joins.
			SqlFrom from = Clone() as SqlFrom;
			from.Add(joins);
			return from;
		}

		#region #########
		public override List<SqlParameter> SqlParameters
		{
			get
			{
				// From's parameters are collected first and then passed, together with the joins,
				// to SqlParametersOf.
				List<SqlParameter> pars = SqlParametersOf(From);
				return SqlParametersOf(pars, Joins.ToArray());
			}
		}
		public override SqlTreeNode SqlNode
		{
			get
			{
				// The new node is recorded in Nodes before its children are built and attached.
				SqlTreeNode node = new SqlTreeNode(null, this);
				Nodes.Add(node);
				// A CTE becomes a leaf node here instead of contributing its own subtree.
				SqlTreeNode fromNode = From is SqlCte ? new SqlTreeNode(node, From as SqlCte) : From.SqlNode;
				node.AddChild(fromNode);
				foreach (SqlJoin join in Joins) node.AddChild(join.SqlNode);
				return node;
			}
		}
		public override string SqlString
		{
			get
			{
				// OnSqlStringIn and OnSqlStringOut bracket the rendering of this clause and its
				// children.
				OnSqlStringIn(this, EventArgs.Empty);
				string fromString = "from";
				// A CTE is written by name only, while other sources render their full SQL; the
				// alias follows when one is set.
				string dataSourceStr = From is SqlCte ? (From as SqlCte).CteName : From.SqlString;
				string aliasStr = From.AliasName == null ? "" : " " + From.AliasName;
				fromString += ("\n" + dataSourceStr + aliasStr).LineTabed(1);
				foreach (SqlJoin join in Joins)
				{
					fromString += ("\n" + join.SqlString).LineTabed(1);
				}
				OnSqlStringOut(this, EventArgs.Empty);
				return fromString;
			}
		}
		public override string HtmlString
		{
			get
			{
				// Built as SqlString is, in the same rendering pass.
				OnSqlStringIn(this, EventArgs.Empty);
				string html = SqlCodeHtml.from();
				string dataSourceHtml = From is SqlCte ? SqlCodeHtml.Black((From as SqlCte).CteName) : From.HtmlString;
				string aliasHtml = From.AliasName == null ? "" : SqlCodeHtml.Black(1, From.AliasName);
				html += HtmlCode.Tab_After_br(HtmlCode.br() + dataSourceHtml + aliasHtml);
				foreach (SqlJoin join in Joins)
					html += HtmlCode.Tab_After_br(HtmlCode.br() + join.HtmlString);
				OnSqlStringOut(this, EventArgs.Empty);
				return html;
			}
		}
		#endregion
	}
}

/*
 * Holds an ordered list of SQL objects and renders them as one comma-separated list. Columns enter
 * through the params constructor or Add, and each rendering property walks the list in insertion
 * order: SqlString joins each column's SqlString, HtmlString joins each HtmlString, SqlNode nests
 * each SqlNode, and SqlParameters gathers the parameters of all columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
	public class BaseSqlGroupBy : BaseSqlObject
	{
		/// <summary>
		/// Created once in the constructor and handed out directly by Columns, so changes made
		/// through Columns and Add reach the same list.
		/// </summary>
		List<BaseSqlObject> columns;

		public BaseSqlGroupBy()
		{
			columns = new List<BaseSqlObject>();
		}

		public BaseSqlGroupBy(params BaseSqlObject[] columns)
			: this()
		{
			foreach (BaseSqlObject column in columns)
			{
				Add(column);
			}

		}

		/// <summary>
		/// The new list holds the same column objects, so editing a column affects both copies,
		/// while adding to one list leaves the other unchanged.
		/// </summary>
		public override object Clone()
		{
			BaseSqlGroupBy obj = new BaseSqlGroupBy();
			obj.Columns.AddRange(Columns);
			return obj;
		}

		public override bool Equals(BaseSqlObject other)
		{
			bool isEqual = base.Equals(other);
            BaseSqlGroupBy obj = (BaseSqlGroupBy)other;

			// Order matters: lists match only with equal counts and each position equal under
			// SqlComparer.
			return isEqual && Columns.SequenceEqual(obj.Columns, new SqlComparer());
		}

		public List<BaseSqlObject> Columns
		{
			get
			{
				return columns;
			}
		}

		public void Add(BaseSqlObject column)
		{
			Columns.Add(column);
		}

		public virtual string ColumnsString
		{
			get
			{
				// Columns A and B give "A,\nB"; an empty list gives "".
				string str = "";

				foreach (BaseSqlObject column in Columns)
				{
					if (str.Length > 0)
						str += ",\n";
					
					str += column.SqlString;
				}

				return str;
			}
		}

		public override List<SqlParameter> SqlParameters
		{
			get
			{
				return SqlParametersOf(Columns.ToArray());
			}

		}

		public override SqlTreeNode SqlNode
		{
			get
			{
				// Each read appends another node to Nodes.
				SqlTreeNode node = new SqlTreeNode(null, this);
				Nodes.Add(node);

				foreach (BaseSqlObject column in Columns)
				{
					node.AddChild(column.SqlNode);
				}

				return node;
			}
		}

		public override string SqlString
		{
			get
			{
				return ColumnsString;
			}
		}

		public override string HtmlString
		{
			get
			{
				// The HTML form of ColumnsString, in the rendering pass that the subclasses' ColumnsString
				// opens.
				OnSqlStringIn(this, EventArgs.Empty);
				string html = "";
				foreach (BaseSqlObject column in Columns)
				{
					if (html.Length > 0)
						html += ",".Gray() + HtmlCode.br();
					html += column.HtmlString;
				}
				OnSqlStringOut(this, EventArgs.Empty);
				return html;
			}
		}
	}
}

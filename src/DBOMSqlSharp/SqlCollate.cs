/*
 * Wraps an expression with a collation clause, rendering "expression collate name". The expression
 * and collation are set once and read-only. Parameters and the tree child come only from the
 * expression. Each text form wraps its work in the base in/out notifications.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;

namespace DBOMSqlSharp
{
	public class SqlCollate : SqlExpression
    {
		private SqlExpression expression;
		private SqlCollation collate;

		protected SqlCollate() { }

		public SqlCollate(SqlExpression expression, SqlCollation collate)
			: this()
		{
			this.expression = expression;
			this.collate = collate;
		}

        public override object Clone()
        {
            SqlCollate c = new SqlCollate();
			c.expression = this.Expression;
            c.collate = this.Collate;
            return c;
        }

        /// <summary>
        /// The result is true only when the base fields match, the expressions match under
        /// SqlComparer's null rules, and the collations are equal by ==.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool result = base.Equals(other);
            SqlCollate sqlObject = (SqlCollate)other;
            return result && SqlComparer.EqualObjects(Expression, sqlObject.Expression) && Collate == sqlObject.Collate;
        }

        public SqlExpression Expression
		{
			get { return expression; }
		}

		public SqlCollation Collate
		{
			get { return collate; }
		}

		public override List<SqlParameter> SqlParameters
		{
			get { return BaseSqlObject.SqlParametersOf(Expression); }
		}

		public override SqlTreeNode SqlNode
		{
			get
			{
				SqlTreeNode node = new SqlTreeNode(null, this);
				this.Nodes.Add(node);
				node.AddChild(Expression.SqlNode);

				return node;
			}
		}

		public override string SqlString
		{
			get
			{
				OnSqlStringIn(this, new EventArgs());
                
				// The expression is rendered first and the collation text second. An expression
				// rendering "Name" gives "Name collate " plus the collation's own text.
				string str = Expression.SqlString + " collate " + Collate.SqlString();

				OnSqlStringOut(this, new EventArgs());
				return str;
			}
		}

		public override string HtmlString
		{
			get
			{
				OnSqlStringIn(this, new EventArgs());
				string html = Expression.HtmlString + SqlCodeHtml.Blue(1, "collate", 1) + SqlCodeHtml.Black(Collate.SqlString());
				OnSqlStringOut(this, new EventArgs());
				return html;
			}
		}
	}
}

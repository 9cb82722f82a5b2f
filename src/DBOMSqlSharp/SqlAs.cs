/*
 * Pairs an expression with an alias to render "expression as alias". Both values are fixed at
 * construction and exposed read-only. Parameters, the tree node and both text forms all come from
 * the wrapped expression. SqlNode, SqlString and HtmlString read it without a null check, so it
 * must not be null.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;

namespace DBOMSqlSharp
{
	public class SqlAs : BaseSqlObject
    {
		private SqlExpression expression;
		private string asValue;

		protected SqlAs() { }

		public SqlAs(SqlExpression expression, string asValue)
			: this()
		{
			this.expression = expression;
			this.asValue = asValue;
		}

        /// <summary>
        /// The copy shares the same expression object rather than cloning it. Fields of the base
        /// class take whatever the protected constructor gives them.
        /// </summary>
        public override object Clone()
        {
			SqlAs c = new SqlAs();
			c.expression = this.Expression;
			c.asValue = this.AsValue;
			return c;
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool result = base.Equals(other);
            SqlAs sqlObject = (SqlAs)other;
            // The expression and the alias name are compared.
            return result && SqlComparer.EqualObjects(this.Expression, sqlObject.Expression) && this.AsValue == sqlObject.AsValue;
        }

        public SqlExpression Expression
		{
			get { return expression; }
		}

		public string AsValue
		{
			get { return asValue; }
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
                
				// The alias passes through SqlCode.Alias before output. An expression rendering as
				// "Price" with alias "Cost" yields "Price as " followed by that formatted alias.
				string str = Expression.SqlString + " as " + SqlCode.Alias(asValue);

				OnSqlStringOut(this, new EventArgs());
				return str;
			}
		}

		public override string HtmlString
		{
			get
			{
				OnSqlStringIn(this, new EventArgs());
				string html = Expression.HtmlString + SqlCodeHtml.Blue(1, "as", 1) + SqlCodeHtml.Black(SqlCode.Alias(asValue));
				OnSqlStringOut(this, new EventArgs());
				return html;
			}
		}
	}
}

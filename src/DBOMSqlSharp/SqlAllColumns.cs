/*
 * Represents the "*" column selector of a query, either bare or qualified by one source's alias.
 * The optional source is the only state. Rendering, parameter collection and tree building all
 * branch on whether that source is null. Each text form is wrapped in the base class's in/out
 * notifications.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;

namespace DBOMSqlSharp
{
	public class SqlAllColumns : BaseSqlObject
	{
		private ISqlFrom from;

		public SqlAllColumns() { }

		public SqlAllColumns(ISqlFrom from)
			: this()
		{
			this.from = from;
		}

        /// <summary>
        /// MemberwiseClone gives a shallow copy: the clone shares the same source object and every
        /// other field reference, including those declared in the base class.
        /// </summary>
        public override object Clone()
        {
            SqlAllColumns sqlObject = (SqlAllColumns)this.MemberwiseClone();
            return sqlObject;
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool result = base.Equals(other);
            SqlAllColumns sqlObject = (SqlAllColumns)other;
            return result && SqlComparer.EqualObjects(this.From, sqlObject.From);
        }

        public ISqlFrom From
		{
			get { return from; }
		}

		public override List<SqlParameter> SqlParameters
		{
			get { return BaseSqlObject.SqlParametersOf(From); }
		}

		public override SqlTreeNode SqlNode
		{
			// Each read builds a new node and appends it to Nodes. It attaches the source's
			// subtree only when a source is set.
			get
			{
				SqlTreeNode node = new SqlTreeNode(null, this);
				this.Nodes.Add(node);

                if (!ReferenceEquals(From, null))
					node.AddChild(From.SqlNode);

				return node;
			}
		}

		public override string SqlString
		{
			get
			{
				OnSqlStringIn(this, new EventArgs());
                
				string str = "";
				// With no source the result is "*"; with a source aliased "p" it is "p.*".
				if (ReferenceEquals(From, null))
					str = "*";
				else
				{
						str = From.AliasName + ".*";
				}

				OnSqlStringOut(this, new EventArgs());
				return str;
			}
		}

		public override string HtmlString
		{
			get
			{
				OnSqlStringIn(this, new EventArgs());
				string html = ReferenceEquals(From, null) ? "*".Gray() : SqlCodeHtml.Black(From.AliasName) + ".*".Gray();
				OnSqlStringOut(this, new EventArgs());
				return html;
			}
		}
	}
}

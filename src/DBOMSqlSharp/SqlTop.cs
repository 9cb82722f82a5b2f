/*
 * Represents a TOP clause over a single value expression. Implicit conversions let an expression
 * or a long be written wherever a SqlTop is expected. SqlString renders "top" followed by the
 * value in round brackets, and HtmlString mirrors it with a colored keyword. The value also
 * supplies this object's parameters and its only tree child.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace DBOMSqlSharp
{
    public class SqlTop : BaseSqlObject
    {
        private SqlExpression value;
        
        public SqlTop(SqlExpression value)
        {
            this.value = value;
        }
        public static implicit operator SqlTop(SqlExpression expression)
        {
            return new SqlTop(expression);
        }
        /// <summary>
        /// The long reaches the constructor through an implicit conversion from long to
        /// SqlExpression. For example, writing 10 renders as "top(10)".
        /// </summary>
        public static implicit operator SqlTop(long i)
        {
            return new SqlTop(i);
        }
        /// <summary>
        /// The copy shares the same Value expression with the original.
        /// </summary>
        public override object Clone()
        {
            SqlTop clone = (SqlTop)MemberwiseClone();
            return clone;
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool res = base.Equals(other);

            SqlTop o = (SqlTop)other;

            return res
            && SqlComparer.EqualObjects(this.Value, o.Value);
        }

        public SqlExpression Value
        {
            get { return value; }
        }
        /// <summary>
        /// TOP adds no parameters of its own; it only passes on those of its value.
        /// </summary>
        public override System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get { return SqlParametersOf(Value); }
        }
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                this.Nodes.Add(node);

                node.AddChild(this.Value.SqlNode);

                return node;
            }
        }
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // The value is always bracketed, and a multi-line value is indented inside the
                // brackets by InRoundBrackets.
                string str = "top" + this.Value.SqlString.InRoundBrackets();

                OnSqlStringOut(this, EventArgs.Empty);
                return str;
            }
        }
        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string html = SqlCodeHtml.Blue("top") + SqlCodeHtml.InRoundBrackets(this.Value.HtmlString);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }

        
    }
}

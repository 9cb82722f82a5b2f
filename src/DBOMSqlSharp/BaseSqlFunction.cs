/*
 * Holds an ordered list of argument expressions for a SQL function call and renders that list as
 * comma-separated SQL text, HTML, a tree node and a gathered parameter list. Derived classes
 * supply the function name through FunctionName and wrap the list produced here, since the base
 * renders only the arguments and never the name. Clone gives the copy its own list holding the
 * same argument objects, so adding to one list leaves the other unchanged while the expressions
 * themselves stay shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBOMSqlSharp;

namespace DBOMSqlSharp
{
    public class BaseSqlFunction : SqlExpression
    {
        /// <summary>
        /// Arguments in call order; rendering, equality and parameter gathering all walk the list
        /// in this order.
        /// </summary>
        private List<SqlExpression> expressions;

        protected BaseSqlFunction()
            : base()
        {
            this.expressions = new System.Collections.Generic.List<SqlExpression>();
        }

        public BaseSqlFunction(params SqlExpression[] expressions)
            : this()
        {
            foreach (var e in expressions)
            {
                this.AddFunctionParameter(e);
            }
        }

        public override object Clone()
        {
            BaseSqlFunction copy = (BaseSqlFunction)MemberwiseClone();
            // MemberwiseClone alone would leave both objects sharing one list, so the copy gets a
            // fresh list filled with the same expression references.
            copy.expressions = new List<SqlExpression>();
            copy.Expressions.AddRange(this.Expressions);
            return copy;
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool equal = base.Equals(other);
            BaseSqlFunction b = (BaseSqlFunction)other;
            // Arguments must match pairwise and in order, so f(a, b) and f(b, a) are unequal;
            // elements are compared with SequenceEqual's default equality.
            return equal && this.Expressions.SequenceEqual(b.Expressions);
        }

        public List<SqlExpression> Expressions { get { return expressions; } }

        protected void AddFunctionParameter(SqlExpression expression)
        {
            this.Expressions.Add(expression);
        }

        protected virtual string FunctionName { get { return null; } }

        /// <summary>
        /// Follows FunctionName, so a class that names no function also has no HTML name; overrides
        /// may pick another colour.
        /// </summary>
        protected virtual string FunctionNameHtml { get { return FunctionName == null ? null : FunctionName.Fuchsia(); } }

        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get
            {
                return BaseSqlObject.SqlParametersOf(this.Expressions.ToArray());
            }
        }

        public override SqlTreeNode SqlNode
        {
            get
            {
                // Each read builds a new node, registers it in Nodes and hangs every argument's
                // own SqlNode under it as a child.
                SqlTreeNode n = new SqlTreeNode(null, this);
                Nodes.Add(n);
                foreach (var e in Expressions)
                {
                    n.AddChild(e.SqlNode);
                }
                return n;
            }
        }

        public override string SqlString
        {
            get
            {
                string ss = "";
                for (int i = 0; i < Expressions.Count; i++)
                {
                    // The separator goes before every argument but the first: arguments a, b, c
                    // give "a, b, c", and an empty list gives the empty string.
                    if (ss.Length != 0)
                        ss += ", ";
                    ss += Expressions[i].SqlString;
                }
                return ss;
            }
        }

        public override string HtmlString
        {
            get
            {
                string html = "";
                for (int i = 0; i < Expressions.Count; i++)
                {
                    // Same joining as SqlString, with a gray HTML separator and each argument's
                    // HtmlString.
                    if (html.Length != 0)
                        html += ", ".Gray();
                    html += Expressions[i].HtmlString;
                }
                return html;
            }
        }
    }
}

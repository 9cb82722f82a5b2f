/*
 * Base for prefix unary operators. Each subclass only supplies the operator symbol, and SqlUnary
 * handles equality, parameters, the tree node and both renderings. Rendering writes the symbol
 * immediately before the operand. An operand that is itself arithmetic, bitwise or unary is put in
 * round brackets so the result keeps its meaning. The three subclasses give "+", "-" and "~".
 */
using System;
using System.Collections.Generic;

namespace DBOMSqlSharp
{
    public class SqlUnary : SqlExpression
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected SqlUnary() 
        {
            
        }
        /// <summary>
        /// Protected, so instances exist only through the operator subclasses.
        /// </summary>
        protected SqlUnary(SqlExpression expression):this()
        {
            this.expression = expression;
        }
        /// <summary>
        /// Clone method
        /// </summary>
        /// <returns>A memberwise clone of the current instance</returns>
        public override object Clone()
        {
            SqlUnary cloned = (SqlUnary)MemberwiseClone();
            return cloned;
        }

        /// <summary>
        /// Equal when the base objects match and the operands compare equal through SqlComparer.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool res = base.Equals(other);
            
            var o = (SqlUnary)other;
            
            return res
                && SqlComparer.EqualObjects(this.Expression,o.Expression);
        }
        private SqlExpression expression;
        public SqlExpression Expression
        {
            get { return expression; }
        }
        /// <summary>
        /// The base throws, so every subclass must override this. Otherwise both SqlString and
        /// HtmlString throw.
        /// </summary>
        public virtual string Operator
        {
            get { throw new NotImplementedException(); }
        }
        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get { return SqlParametersOf(Expression); }
        }

        /// <summary>
        /// A node for this operator with the operand's node as its single child.
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);

                this.Nodes.Add(node);
                
                node.AddChild(this.Expression.SqlNode);

                return node;
            }
        }
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this,EventArgs.Empty);
                // No space is added. For example, a negative of x renders "-x"; an arithmetic,
                // bitwise or unary operand is bracketed, so -(a + b) keeps its brackets and -(-x)
                // gives no "--", which SQL Server reads as a line comment.
                string operand = this.Expression.SqlString;
                if (Expression is SqlArithmetic || Expression is SqlBitwise || Expression is SqlUnary) operand = operand.InRoundBrackets();
                string res = this.Operator+operand;
                OnSqlStringOut(this,EventArgs.Empty);
                return res;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string operand = this.Expression.HtmlString;
                // Uses the same bracketing rule as SqlString so the HTML shows the same grouping
                // as the SQL.
                if (Expression is SqlArithmetic || Expression is SqlBitwise || Expression is SqlUnary) operand = SqlCodeHtml.InRoundBrackets(operand);
                string res = SqlCodeHtml.Operator(this.Operator) + operand;
                OnSqlStringOut(this, EventArgs.Empty);
                return res;
            }
        }
        
    }
    public class SqlPositive : SqlUnary
    {
        public SqlPositive(SqlExpression expression):base(expression)
        {
        }
        public override string Operator
        {
            get { return "+"; }
        }
    }
    public class SqlNegative : SqlUnary
    {
        public SqlNegative(SqlExpression expression):base(expression)
        {
        }
        public override string Operator
        {
            get { return "-"; }
        }
    }
    /// <summary>
    /// Bitwise complement. For example, over a bitwise operand it renders "~(...)" with the operand
    /// in brackets.
    /// </summary>
    public class SqlBitNot : SqlUnary
    {
        public SqlBitNot(SqlExpression expression):base(expression)
        {
        }
        public override string Operator
        {
            get { return "~"; }
        }
    }
}

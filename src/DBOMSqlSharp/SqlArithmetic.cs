/*
 * Models binary arithmetic in an SQL expression tree. A shared base holds the two operand
 * expressions, and five small subclasses only supply the operator token. Rendering to SQL or HTML
 * recurses into both operands and puts round brackets around an operand wherever leaving them out
 * would change the value under left-to-right precedence. Parameters and tree nodes are also
 * collected from the left operand first and then the right.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    public class SqlArithmetic : SqlExpression
    {
        private SqlExpression left;
        private SqlExpression right;
        /// <summary>
        /// Leaves both operands null. Because it is protected, it can only be reached from a
        /// subclass or through the two-operand constructor below.
        /// </summary>
        protected SqlArithmetic()
            : base()
        {

        }
        protected SqlArithmetic(SqlExpression left, SqlExpression right)
            : this()
        {
            this.left = left;
            this.right = right;
        }


        /// <summary>
        /// MemberwiseClone is shallow, so the clone refers to the same Left and Right expression
        /// objects as the original. Neither operand is copied.
        /// </summary>
        public override object Clone()
        {
            SqlArithmetic clone = (SqlArithmetic)this.MemberwiseClone();
            return clone;
        }
        /// <summary>
        /// Adds an operand-by-operand check through SqlComparer.EqualObjects to the base
        /// comparison. Left is matched against Left and Right against Right, so a + b and b + a
        /// compare unequal.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool equals = base.Equals(other);
            SqlArithmetic otherOne = (SqlArithmetic)other;
            return equals
                && SqlComparer.EqualObjects(Left, otherOne.Left)
                && SqlComparer.EqualObjects(Right, otherOne.Right);
        }
        public SqlExpression Left { get { return left; } }
        public SqlExpression Right { get { return right; } }
        /// <summary>
        /// The base getter throws NotImplementedException. Each of the five subclasses below
        /// overrides it, so rendering depends on the concrete type.
        /// </summary>
        public virtual string Operator
        {
            get { throw new NotImplementedException(); }
        }
        public override List<SqlParameter> SqlParameters
        {
            get { return SqlParametersOf(Left, Right); }
        }
        /// <summary>
        /// Each read builds a fresh node, appends it to Nodes and hangs the operands' nodes under
        /// it, left first. Reading the property twice therefore adds two nodes.
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                Nodes.Add(node);
                node.AddChild(Left.SqlNode);
                node.AddChild(Right.SqlNode);
                return node;
            }
        }
        /// <summary>
        /// OnSqlStringIn is raised before either operand is rendered, and OnSqlStringOut only after
        /// the whole string is built, so the pair brackets the nested operand calls.
        /// </summary>
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // The left side is bracketed only when it is a sum under a stronger operator. A
                // left operand of the same precedence reads correctly bare:
                // SqlDivide(SqlMultiply(a, b), c) renders as a * b / c, and
                // SqlSubtract(SqlSubtract(a, b), c) renders as a - b - c.
                string left = Left.SqlString;
                // A sum under a product, quotient or modulo needs brackets on the left: (a + b) * c,
                // not a + b * c.
                if (TypeIn(typeof(SqlMultiply), typeof(SqlDivide), typeof(SqlModulo)) && Left.TypeIn(typeof(SqlAdd), typeof(SqlSubtract)))
                    left = left.InRoundBrackets();
                string right = Right.SqlString;
                // Right operands need brackets when the operator does not distribute: a - (b + c),
                // a * (b - c), a * (b % c), a / (b * c), a / (b / c), a % (b + c). Plus, for
                // example, leaves a + b - c bare because the value is the same.
                if ((GetType() == typeof(SqlSubtract) && Right.TypeIn(typeof(SqlAdd), typeof(SqlSubtract))) || (GetType() == typeof(SqlMultiply) && Right.TypeIn(typeof(SqlAdd), typeof(SqlSubtract), typeof(SqlDivide), typeof(SqlModulo))) || (TypeIn(typeof(SqlDivide), typeof(SqlModulo)) && Right.TypeIn(typeof(SqlAdd), typeof(SqlSubtract), typeof(SqlMultiply), typeof(SqlDivide), typeof(SqlModulo))))
                    right = right.InRoundBrackets();

                // Operands and operator are joined by single spaces. For example, SqlModulo(x,
                // SqlMultiply(y, z)) takes the third right-side branch and gives x % (y * z).
                string str = left + " " + Operator + " " + right;
                OnSqlStringOut(this, EventArgs.Empty);
                return str;
            }
        }
        public override string HtmlString
        {
            get
            {
                // Built as SqlString is, with the same brackets.
                OnSqlStringIn(this, EventArgs.Empty);
                string left = Left.HtmlString;
                if (TypeIn(typeof(SqlMultiply), typeof(SqlDivide), typeof(SqlModulo)) && Left.TypeIn(typeof(SqlAdd), typeof(SqlSubtract)))
                    left = SqlCodeHtml.InRoundBrackets(left);
                string right = Right.HtmlString;
                if ((GetType() == typeof(SqlSubtract) && Right.TypeIn(typeof(SqlAdd), typeof(SqlSubtract))) || (GetType() == typeof(SqlMultiply) && Right.TypeIn(typeof(SqlAdd), typeof(SqlSubtract), typeof(SqlDivide), typeof(SqlModulo))) || (TypeIn(typeof(SqlDivide), typeof(SqlModulo)) && Right.TypeIn(typeof(SqlAdd), typeof(SqlSubtract), typeof(SqlMultiply), typeof(SqlDivide), typeof(SqlModulo))))
                    right = SqlCodeHtml.InRoundBrackets(right);
                // Differs from SqlString only in taking each operand's HtmlString and in passing
                // the operator and brackets through SqlCodeHtml as markup.
                string html = left + " " + SqlCodeHtml.Operator(Operator) + " " + right;
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
    /// <summary>
    /// Each concrete operator adds nothing but the token returned by Operator. Precedence handling
    /// lives entirely in the base class's type checks.
    /// </summary>
    public class SqlAdd : SqlArithmetic
    {
        public SqlAdd(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string Operator
        {
            get { return "+"; }
        }
    }
    public class SqlSubtract : SqlArithmetic
    {
        public SqlSubtract(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string Operator
        {
            get { return "-"; }
        }
    }
    public class SqlMultiply : SqlArithmetic
    {
        public SqlMultiply(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string Operator
        {
            get { return "*"; }
        }
    }
    public class SqlDivide : SqlArithmetic
    {
        public SqlDivide(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string Operator
        {
            get { return "/"; }
        }
    }
    public class SqlModulo : SqlArithmetic
    {
        public SqlModulo(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string Operator
        {
            get { return "%"; }
        }
    }
}

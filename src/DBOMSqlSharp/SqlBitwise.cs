using DBOMSqlSharp;
using System;
using System.Collections.Generic;

namespace DBOMSqlSharp
{
    #region Usage
    /// <summary>
    /// An Sql bitwise operator: bitwise AND ('&'), bitwise OR ('|'), or bitwise XOR ('^').
    /// </summary>
    #endregion
    public class SqlBitwise : SqlExpression
    {
        #region Fields
        #region Usage
        /// <summary>
        /// Expression in the left of this operator.
        /// </summary>
        #endregion
        private SqlExpression left;
        #region Usage
        /// <summary>
        /// Expression in the right of this operator.
        /// </summary>
        #endregion
        private SqlExpression right;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves both operands null; SqlNode and SqlString dereference them, so an instance made
        /// this way fails if it is rendered.
        /// </summary>
        protected SqlBitwise()
            : base()
        {
        }
        #region Usage
        /// <summary>
        /// Initializes a new instance of the <see cref="SqlBitwise"/> class.
        /// </summary>
        /// <param name="left">Expression in the left of this operator.</param>
        /// <param name="right">Expression in the right of this operator.</param>
        #endregion
        protected SqlBitwise(SqlExpression left, SqlExpression right)
            : this()
        {
            this.left = left;
            this.right = right;
        }
        #endregion

        #region System.Object
        #region Usage
        /// <summary>
        /// Creates a copy of value of this object.
        /// </summary>
        #endregion
        public override object Clone()
        {
            // A shallow copy: the clone shares the same operand expression objects with the
            // original.
            SqlBitwise clone = (SqlBitwise)this.MemberwiseClone();

            return clone;
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool isEqual = base.Equals(other);
            // A direct cast, so comparing with an object that is not a SqlBitwise throws instead
            // of returning false.
            SqlBitwise otherSqlBitwise = (SqlBitwise)other;
            // The operator symbol is not compared, so an AND and an OR with equal operands can
            // count as equal if the base comparison does not tell the types apart.
            isEqual = isEqual && SqlComparer.EqualObjects(Left, otherSqlBitwise.Left);
            isEqual = isEqual && SqlComparer.EqualObjects(Right, otherSqlBitwise.Right);
            return isEqual;
        }
        #endregion

        #region Properties
        #region Usage
        /// <summary>
        /// Expression in the left of this operator.
        /// </summary>
        #endregion
        public SqlExpression Left
        {
            get
            {
                return left;
            }
        }
        #region Usage
        /// <summary>
        /// Expression in the right of this operator.
        /// </summary>
        #endregion
        public SqlExpression Right
        {
            get
            {
                return right;
            }
        }

        /// <summary>
        /// Each subclass must override this; the base class has no symbol of its own and throws.
        /// </summary>
        public virtual string Operator
        {
            get { throw new NotSupportedException(); }
        }

        #region IBaseSqlObject Members

        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            // Parameters from the left operand come before those from the right, the same order in
            // which SqlString writes them.
            get { return SqlParametersOf(this.Left, this.Right); }
        }

        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode thisNode = new SqlTreeNode(null, this);
                // Each read adds another node to Nodes, so reading SqlNode twice records this
                // operator twice.
                this.Nodes.Add(thisNode);

                thisNode.AddChild(this.Left.SqlNode);
                thisNode.AddChild(this.Right.SqlNode);

                return thisNode;
            }
        }

        public override string SqlString
        {
            get
            {
                // The in and out events bracket the rendering of both operands, so listeners see
                // this operator's children nested inside it.
                OnSqlStringIn(this, EventArgs.Empty);
                string left = this.left.SqlString;
                string right = this.right.SqlString;
                // No parentheses are added, so a nested operand's precedence depends on its own
                // rendering, e.g. "a & b | c".
                string resultString = left + " " + this.Operator + " " + right;
                OnSqlStringOut(this, EventArgs.Empty);
                return resultString;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string html = this.left.HtmlString + " " + SqlCodeHtml.Operator(this.Operator) + " " + this.right.HtmlString;
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }

        #endregion
        #endregion
    }
}

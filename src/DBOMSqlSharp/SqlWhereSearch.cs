/*
 * Models WHERE-clause conditions as a tree of objects. SqlWhereSearch holds only a negation flag
 * and supplies operators: ! returns a negated copy, while & and | wrap two conditions in SqlAnd or
 * SqlOr. SqlCompare adds a left and right expression and renders them as left, operator, right,
 * and each small subclass supplies that operator through MatchOperator. SqlIs_Null and
 * SqlIsNot_Null keep only a left side and override the parameter, tree and text members so that
 * those members read Left alone. Rendering to SQL text or HTML raises OnSqlStringIn before the
 * text is built and OnSqlStringOut after.
 */
using System;
using System.Collections.Generic;

namespace DBOMSqlSharp
{
    public class SqlWhereSearch : BaseSqlObject 
    {
        /// <summary>
        /// Private and changed only by the ! operator, which flips it on a copy rather than on the
        /// operand.
        /// </summary>
        private bool not;
        public SqlWhereSearch() { }

        #region Opertors:
            //Not:
            public static SqlWhereSearch operator !(SqlWhereSearch search)
            {
                // MemberwiseClone keeps the runtime type, so negating a SqlEqual still gives a
                // SqlEqual; the copy is shallow and shares its Left and Right expression objects
                // with the original. Applying ! twice gives a copy whose flag is back at its
                // starting value.
                SqlWhereSearch clone =  (SqlWhereSearch)search.Clone();
                clone.not = !clone.not;
                return clone;
            }

            //And:
            public static SqlWhereSearch operator &(SqlWhereSearch left, SqlWhereSearch right)
            {
                // The result is a new SqlAnd node; neither operand is modified here.
                return new SqlAnd(left, right);
            }

            //Or:
            public static SqlWhereSearch operator |(SqlWhereSearch left, SqlWhereSearch right)
            {
                return new SqlOr(left, right);
            }

            //SqlWhere ile SqlWhereSearch birbirinden inherit etmesedə nəinki implicitdir
            //hətta bunu (SqlWhereSearch)SqlWhereObjecti şəklində explicit edib edə bilmirsən.
            public static implicit operator SqlWhereSearch(SqlWhere where)
            {
                // Returns a clone of the wrapped Search rather than the Search object itself, so
                // negating the result does not touch the condition held by where; a null where or
                // null Search throws NullReferenceException.
                SqlWhereSearch search = (SqlWhereSearch)where.Search.Clone();
                return search;
            }
        #endregion
        #region interface ICloneable
        public override object Clone()
        {
            // Shallow copy: value fields such as the negation flag are duplicated, and reference
            // fields are shared with the original.
            SqlWhereSearch clone = (SqlWhereSearch)MemberwiseClone();
            return clone;
        }
        #endregion
        #region interface IEquatable<BaseSqlObject>
        public override bool Equals(BaseSqlObject other)
        {
            // The base comparison and the Not flag decide the result at this level.
            bool result = base.Equals(other);
            // The cast runs before result is checked, so an other that is not a SqlWhereSearch
            // throws InvalidCastException; the Not comparison is reached only when the base
            // comparison succeeded.
            SqlWhereSearch whereSearch = (SqlWhereSearch)other;
            return result && this.Not == whereSearch.Not;
        }
        #endregion
        public bool Not
        {
            get { return this.not; }
        }
    }
    public class SqlCompare : SqlWhereSearch
    {
        /// <summary>
        /// Both sides of the comparison are set only by the constructor; Right stays null for
        /// SqlIs_Null and SqlIsNot_Null.
        /// </summary>
        private SqlExpression left;
        private SqlExpression right;
        /// <summary>
        /// Protected constructors mean comparisons are built only through subclasses that fix the
        /// operator.
        /// </summary>
        protected SqlCompare() { }
        protected SqlCompare(SqlExpression left, SqlExpression right)
            : this()
        {
            this.left = left;
            this.right = right;
        }
        #region interface ICloneable
        public override object Clone()
        {
            // MemberwiseClone copies the left and right references, so a copy made by the !
            // operator shares both expression objects with the original.
            SqlCompare clone = (SqlCompare)MemberwiseClone();
            return clone;
        }
        #endregion
        #region interface IEquatable<BaseSqlObject>
        public override bool Equals(BaseSqlObject other)
        {
            // Equal only when the inherited checks pass and both sides match through
            // SqlComparer.EqualObjects; other must be a SqlCompare, or the cast throws
            // InvalidCastException.
            bool result = base.Equals(other);
            SqlCompare compare = (SqlCompare)other;
            return result
                && SqlComparer.EqualObjects(this.Left, compare.Left)
                && SqlComparer.EqualObjects(this.Right, compare.Right);
        }
        #endregion
        #region properties
        public SqlExpression Left
        {
            get { return this.left; }
        }
        public SqlExpression Right
        {
            get { return this.right; }
        }
        /// <summary>
        /// The base version throws NotSupportedException, so SqlString and HtmlString below work
        /// only in subclasses that override it; the two null-test subclasses avoid it by overriding
        /// both renderers instead.
        /// </summary>
        public virtual string MatchOperator
        {
            get { throw new NotSupportedException(); }
        }
        #endregion
        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get
            {
                // Collects parameters from both operands by passing Left, then Right, to
                // SqlParametersOf.
                return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Left, this.Right });
            }
        }
        public override SqlTreeNode SqlNode
        {
            get
            {
                // Each read of this property builds a fresh node and appends it to Nodes, so
                // reading it twice adds two entries; its two children come from reading the
                // operands' own SqlNode.
                SqlTreeNode node = new SqlTreeNode(null, this);
                Nodes.Add(node);
                node.AddChild(this.Left.SqlNode);
                node.AddChild(this.Right.SqlNode);
                return node;
            }
        }
        public override string SqlString
        {
            get
            {
                // OnSqlStringIn fires before either operand is rendered and OnSqlStringOut only
                // after both are; an exception from an operand skips the Out call.
                OnSqlStringIn(this, EventArgs.Empty);
                string result = this.Not ? "not " : "";
                // For SqlLessThan with Left rendering as x, Right as y and Not set, the result is
                // "not x < y"; SqlNotLike in the same state gives "not x not like y".
                result = result + this.Left.SqlString + " " + MatchOperator + " " + this.Right.SqlString;
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }
        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // Same layout as SqlString, with the negation keyword and the operator wrapped by
                // SqlCodeHtml helpers.
                string html = this.Not ? SqlCodeHtml.Blue(0, "not", 1) : "";
                html += this.Left.HtmlString + " " + SqlCodeHtml.Operator(MatchOperator) + " " + this.Right.HtmlString;
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
    public class SqlEqual : SqlCompare 
    {
        public SqlEqual(SqlExpression left,  SqlExpression right) : base(left, right) { }
        public override string MatchOperator { get { return "="; } }
    }
    public class SqlNotEqual : SqlCompare 
    {
        public SqlNotEqual(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string MatchOperator { get { return "<>"; } }
    }
    public class SqlLessThan : SqlCompare 
    {
        public SqlLessThan(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string MatchOperator { get { return "<"; } }
    }
    public class SqlNotLessThan : SqlCompare 
    {
        public SqlNotLessThan(SqlExpression left, SqlExpression right) : base(left, right) { }
        /// <summary>
        /// T-SQL's not-less-than operator; SqlNotGreaterThan below uses the matching !&gt;.
        /// </summary>
        public override string MatchOperator { get { return "!<"; } }
    }
    public class SqlGreaterThan : SqlCompare 
    {
        public SqlGreaterThan(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string MatchOperator { get { return ">"; } }
    }
    public class SqlNotGreaterThan : SqlCompare 
    {
        public SqlNotGreaterThan(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string MatchOperator { get { return "!>"; } }
    }
    public class SqlLessThanOrEqual : SqlCompare 
    {
        public SqlLessThanOrEqual(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string MatchOperator { get { return "<="; } }
    }
    public class SqlGreaterThanOrEqual : SqlCompare 
    {
        public SqlGreaterThanOrEqual(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string MatchOperator { get { return ">="; } }
    }
    public class SqlLike : SqlCompare 
    {
        public SqlLike(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string MatchOperator { get { return "like"; } }
    }
    public class SqlNotLike : SqlCompare 
    {
        public SqlNotLike(SqlExpression left, SqlExpression right) : base(left, right) { }
        public override string MatchOperator { get { return "not like"; } }
    }
    public class SqlIs_Null : SqlCompare
    {
        /// <summary>
        /// Passes null as the right side; SqlParameters, SqlNode and both renderers are overridden
        /// here so they read only Left.
        /// </summary>
        public SqlIs_Null(SqlExpression value) : base(value, null) { }
        #region interface ICloneable
        public override object Clone()
        {
            SqlIs_Null clone = (SqlIs_Null)MemberwiseClone();
            return clone;
        }
        #endregion
        #region interface IEquatable<BaseSqlObject>
        public override bool Equals(BaseSqlObject other)
        {
            // The SqlCompare check already compares Left and the two null Right sides; this cast
            // additionally requires other to be a SqlIs_Null, or it throws InvalidCastException.
            bool result = base.Equals(other);
            SqlIs_Null cmpr = (SqlIs_Null)other;
            return result
                && SqlComparer.EqualObjects(this.Left, cmpr.Left);
        }
        #endregion

        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get
            {
                return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Left });
            }
        }
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                Nodes.Add(node);
                node.AddChild(this.Left.SqlNode);
                return node;
            }
        }
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // Negation is a "not " prefix, as on the other comparisons.
                string result = (this.Not ? "not " : "") + Left.SqlString + " is null";
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }
        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string html = (this.Not ? SqlCodeHtml.Blue(0, "not", 1) : "") + this.Left.HtmlString + SqlCodeHtml.Blue(1, "is null");
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
    public class SqlIsNot_Null : SqlCompare
    {
        /// <summary>
        /// Same shape as SqlIs_Null: Right is null, and the members that would read it are
        /// overridden.
        /// </summary>
        public SqlIsNot_Null(SqlExpression value) : base(value, null) { }
        #region interface ICloneable
        public override object Clone()
        {
            SqlIsNot_Null clone = (SqlIsNot_Null)MemberwiseClone();
            return clone;
        }
        #endregion
        #region interface IEquatable<BaseSqlObject>
        public override bool Equals(BaseSqlObject other)
        {
            bool result = base.Equals(other);
            SqlIsNot_Null cmpr = (SqlIsNot_Null)other;
            return result
                && SqlComparer.EqualObjects(this.Left, cmpr.Left);
        }
        #endregion

        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get
            {
                return BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Left });
            }
        }
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                Nodes.Add(node);
                node.AddChild(this.Left.SqlNode);
                return node;
            }
        }
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // As with SqlIs_Null, negation is a "not " prefix.
                string result = (this.Not ? "not " : "") + this.Left.SqlString + " is not null";
                OnSqlStringOut(this, EventArgs.Empty);
                return result;
            }
        }
        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string html = (this.Not ? SqlCodeHtml.Blue(0, "not", 1) : "") + this.Left.HtmlString + SqlCodeHtml.Blue(1, "is not null");
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
}

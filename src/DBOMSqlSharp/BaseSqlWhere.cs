/*
 * Wraps a search condition for the where, having and on clauses of a SQL statement and renders it
 * as SQL text, HTML or a tree node. BaseSqlWhere holds one SqlWhereSearch and forwards parameters,
 * text and HTML to it. Each subclass puts its keyword in front and raises OnSqlStringIn before and
 * OnSqlStringOut after rendering. The !, & and | operators return a bare SqlWhereSearch, which the
 * implicit conversions in the subclasses turn back into a clause.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    public class BaseSqlWhere : BaseSqlObject
    {
        /// <summary>
        /// Set by the public constructor and replaced only on a fresh clone by AndWhere and
        /// OrWhere. The protected constructor leaves it null, and every rendering member
        /// dereferences it.
        /// </summary>
        protected SqlWhereSearch search;
        protected BaseSqlWhere() { }
        /// <summary>Constructor</summary>
        public BaseSqlWhere(SqlWhereSearch search)
            : this()
        {
            this.search = search;
        }
        /// <summary>
        /// Clones the condition first and applies SqlWhereSearch's own ! operator to the clone, so
        /// the stored Search object is not the one handed to the negation.
        /// </summary>
        public static SqlWhereSearch operator !(BaseSqlWhere baseWhere)
        {
            SqlWhereSearch w = (SqlWhereSearch)baseWhere.Search.Clone();
            w = !w;
            return w;
        }
        /// <summary>
        /// Both existing Search objects, not copies, go into the new SqlAnd. The result is a
        /// SqlWhereSearch, so assigning it to a SqlWhere, SqlHaving or SqlOn runs their implicit
        /// conversions.
        /// </summary>
        public static SqlWhereSearch operator &(BaseSqlWhere baseWhere1, BaseSqlWhere baseWhere2)
        {
            return new SqlAnd(baseWhere1.Search, baseWhere2.Search);
        }
        public static SqlWhereSearch operator |(BaseSqlWhere baseWhere1, BaseSqlWhere baseWhere2)
        {
            return new SqlOr(baseWhere1.Search, baseWhere2.Search);
        }
        #region Cloneable
        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the same search object until a caller such
        /// as AndWhere assigns a new one.
        /// </summary>
        public override object Clone()
        {
            BaseSqlWhere clone = (BaseSqlWhere)base.MemberwiseClone();
            return clone;
        }
        #endregion
        #region IEquatable
        public override bool Equals(BaseSqlObject other)
        {
            bool eq = base.Equals(other);
            BaseSqlWhere o = (BaseSqlWhere)other;
            eq = eq && SqlComparer.EqualObjects(this.Search, o.Search);
            return eq;
        }
        #endregion

        #region Fields
        public SqlWhereSearch Search { get { return search; } }
        #endregion
        #region SqlGet
        public override List<SqlParameter> SqlParameters
        {
            get
            {
                return SqlParametersOf(this.Search);
            }
        }
        public override SqlTreeNode SqlNode
        {
            get
            {
                // Each read creates a new node and appends it to Nodes, so reading this property
                // twice leaves two entries there.
                SqlTreeNode node = new SqlTreeNode(null, this);
                this.Nodes.Add(node);
                node.AddChild(Search.SqlNode);
                return node;
            }
        }
        public virtual string MatchString
        {
            get { return Search.SqlString; }
        }
        public override string SqlString
        {
            get { return this.MatchString; }
        }
        public override string HtmlString
        {
            get { return Search.HtmlString; }
        }
        #endregion
    }

    public class SqlWhere : BaseSqlWhere
    {
        protected SqlWhere() { }
        /// <summary>Constructor</summary>
        public SqlWhere(SqlWhereSearch search)
            : base(search)
        {
        }
        public static implicit operator SqlWhere(SqlWhereSearch search)
        {
            return new SqlWhere(search);
        }
        /// <summary>Convert SqlIn to SqlWhere</summary>
        /// <param name="sqlIn">SqlIn object to Convert</param>
        public static implicit operator SqlWhere(SqlIn sqlIn)
        {
            // C# does not chain two user-defined conversions, so this operator is what lets a
            // SqlIn be assigned straight to a SqlWhere; it goes through SqlWhereSearch first.
            return new SqlWhere((SqlWhereSearch)sqlIn);
        }
        /// <summary>Convert SqlExists to SqlWhere</summary>
        /// <param name="sqlExists">SqlExists object to Convert</param>
        public static implicit operator SqlWhere(SqlExists sqlExists)
        {
            return new SqlWhere((SqlWhereSearch)sqlExists);
        }

        public SqlWhere AndWhere(BaseSqlWhere where)
        {
            // Only the clone's search is replaced, so the original SqlWhere keeps its condition;
            // the previous search becomes the left operand of the new SqlAnd.
            SqlWhere clone = (SqlWhere)this.Clone();
            clone.search = new SqlAnd(clone.Search, where.Search);
            return clone;
        }
        public SqlWhere OrWhere(BaseSqlWhere where)
        {
            SqlWhere clone = (SqlWhere)this.Clone();
            clone.search = new SqlOr(clone.Search, where.Search);
            return clone;
        }

        public override string MatchString
        {
            get
            {
                this.OnSqlStringIn(this, EventArgs.Empty);
                string s = base.MatchString;
                this.OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }

        public override string SqlString
        {
            // The keyword is joined with no space to the string given to LineTabed(1); for
            // condition text a = 1 that string is a newline followed by a = 1.
            get { return "where" + ("\n" + this.MatchString).LineTabed(1); }
        }
        public override string HtmlString
        {
            get
            {
                // base.HtmlString reads Search.HtmlString directly rather than MatchString, so the
                // events are raised here to bracket the HTML build as they bracket the SQL one.
                this.OnSqlStringIn(this, EventArgs.Empty);
                string html = SqlCodeHtml.where() + HtmlCode.Tab_After_br(HtmlCode.br() + base.HtmlString);
                this.OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }

    public class SqlHaving : BaseSqlWhere
    {
        protected SqlHaving() { }
        /// <summary>Constructor</summary>
        public SqlHaving(SqlWhereSearch search)
            : base(search)
        {
        }
        public static implicit operator SqlHaving(SqlWhereSearch search)
        {
            return new SqlHaving(search);
        }
        public override string MatchString
        {
            get
            {
                this.OnSqlStringIn(this, EventArgs.Empty);
                string s = base.MatchString;
                this.OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }
        public override string SqlString
        {
            get { return "having" + ("\n" + this.MatchString).LineTabed(1); }
        }
        public override string HtmlString
        {
            get
            {
                this.OnSqlStringIn(this, EventArgs.Empty);
                string html = SqlCodeHtml.having() + HtmlCode.Tab_After_br(HtmlCode.br() + base.HtmlString);
                this.OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }

    public class SqlOn : BaseSqlWhere
    {
        protected SqlOn() { }
        /// <summary>Constructor</summary>
        public SqlOn(SqlWhereSearch search)
            : base(search)
        {
        }
        public static implicit operator SqlOn(SqlWhereSearch search)
        {
            return new SqlOn(search);
        }

        public override string MatchString
        {
            get
            {
                this.OnSqlStringIn(this, EventArgs.Empty);
                string s = base.MatchString;
                this.OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }

        public override string SqlString
        {
            get { return "on" + ("\n" + this.MatchString).LineTabed(1); }
        }
        public override string HtmlString
        {
            get
            {
                this.OnSqlStringIn(this, EventArgs.Empty);
                // Unlike where and having, this keyword is built by passing a literal to
                // SqlCodeHtml.Blue.
                string html = SqlCodeHtml.Blue("on") + HtmlCode.Tab_After_br(HtmlCode.br() + base.HtmlString);
                this.OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }
}

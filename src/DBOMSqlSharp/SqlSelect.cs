/*
 * Models a SELECT query as a set of optional clauses (top, distinct, column list, from, where,
 * group by, having, order by) and renders them as SQL text, HTML, a tree node and a parameter
 * list, or runs the query into a DataTable. Most modifiers (SetWhere, AndWhere, OrWhere,
 * SetDistinct, SetTop) leave the instance alone and return a changed clone, while the SelectColumn
 * setter and the | alias operator change the instance itself. Rendering reads the shared
 * BaseSqlObject.ExecutionRoot and ExecutionScopes: only the execution root emits a common table
 * expression found among its sources, and a non-root select is wrapped in brackets unless its
 * enclosing scope is a set, CTE or insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DBOMSqlSharp;

namespace DBOMSqlSharp
{
    public class SqlSelect : SqlExpression, ISqlSelect, ISqlScope
    {
        /// <summary>
        /// Leaves every clause null and distinct false; Clone uses it to build copies, and the
        /// public constructors use it before filling in their clauses.
        /// </summary>
        protected SqlSelect()
            : base()
        {
        }

        /// <summary>
        /// Each public constructor sets only the clauses it names; the rest stay null and are
        /// skipped by rendering, tree building and parameter gathering.
        /// </summary>
        public SqlSelect(SqlSelectColumn selectColumn)
            : this()
        {
            this.selectColumn = selectColumn;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlOrderBy orderBy)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.orderBy = orderBy;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.where = where;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlOrderBy orderBy)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.where = where;
            this.orderBy = orderBy;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlGroupBy groupBy)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.groupBy = groupBy;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlGroupBy groupBy)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.where = where;
            this.groupBy = groupBy;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlGroupBy groupBy, SqlHaving having)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.groupBy = groupBy;
            this.having = having;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlGroupBy groupBy, SqlHaving having)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.where = where;
            this.groupBy = groupBy;
            this.having = having;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlGroupBy groupBy, SqlOrderBy orderBy)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.groupBy = groupBy;
            this.orderBy = orderBy;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlGroupBy groupBy, SqlOrderBy orderBy)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.where = where;
            this.groupBy = groupBy;
            this.orderBy = orderBy;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlGroupBy groupBy, SqlHaving having, SqlOrderBy orderBy)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.groupBy = groupBy;
            this.having = having;
            this.orderBy = orderBy;
        }

        public SqlSelect(SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlGroupBy groupBy, SqlHaving having, SqlOrderBy orderBy)
            : this()
        {
            this.selectColumn = selectColumn;
            this.from = from;
            this.where = where;
            this.groupBy = groupBy;
            this.having = having;
            this.orderBy = orderBy;
        }

        /// <summary>
        /// Sets the alias on the same instance and returns it, so "select | name" changes select
        /// itself; a second alias throws OnlyOneTimeSetableException.
        /// </summary>
        public static SqlSelect operator |(SqlSelect select, string s)
        {
            if (select.AliasName != null)
            {
                throw new OnlyOneTimeSetableException("Cannot be given an alias name again, because it had been set before");
            }
            select.aliasName = s;
            return select;
        }

        private string aliasName;
        private SqlTop top;
        private bool distinct;
        private SqlSelectColumn selectColumn;
        private SqlFrom from;
        private SqlWhere where;
        private SqlGroupBy groupBy;
        private SqlHaving having;
        private SqlOrderBy orderBy;

        /// <summary>
        /// Clauses other than top are deep-copied through their own Clone, so editing the copy's
        /// where cannot reach the original; top is shared by reference.
        /// </summary>
        public override object Clone()
        {
            SqlSelect copy = new SqlSelect();
            copy.top = Top;
            copy.distinct = distinct;
            if (SelectColumn != null)
                copy.selectColumn = (SqlSelectColumn)SelectColumn.Clone();
            if (From != null)
                copy.from = (SqlFrom)From.Clone();
            if (Where != null)
                copy.where = (SqlWhere)Where.Clone();
            if (GroupBy != null)
                copy.groupBy = (SqlGroupBy)GroupBy.Clone();
            if (Having != null)
                copy.having = (SqlHaving)Having.Clone();
            if (OrderBy != null)
                copy.orderBy = (SqlOrderBy)OrderBy.Clone();
            return copy;
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool equal = base.Equals(other);
            SqlSelect t = (SqlSelect)other;
            // ConnectionString is derived from From, so two selects differ when their From clauses
            // carry different connection strings; SqlComparer.EqualObjects compares each clause
            // pair.
            return equal && ConnectionString == t.ConnectionString && SqlComparer.EqualObjects(Top, t.Top) && distinct == t.distinct &&
                SqlComparer.EqualObjects(SelectColumn, t.SelectColumn) && SqlComparer.EqualObjects(From, t.From) && SqlComparer.EqualObjects(Where, t.Where) &&
                SqlComparer.EqualObjects(GroupBy, t.GroupBy) && SqlComparer.EqualObjects(Having, t.Having) && SqlComparer.EqualObjects(OrderBy, t.OrderBy);
        }

        /// <summary>
        /// Replaces the where clause on a copy, the given clause is stored as is, and null is
        /// accepted, which removes filtering from the copy.
        /// </summary>
        public SqlSelect SetWhere(SqlWhere where)
        {
            SqlSelect copy = (SqlSelect)Clone();
            copy.where = where;
            return copy;
        }

        public SqlSelect AndWhere(SqlWhere where)
        {
            // Combining needs an existing clause, so a select without where throws instead of
            // creating one.
            if (Where == null)
                throw new ObjectNotReadyForTheProcessException("Where statement must be defined before in the SelectQuery to add a Where statement");
            SqlSelect copy = (SqlSelect)Clone();
            // copy.Where is already a clone, so combining it with the new clause leaves this
            // select's where untouched.
            copy.where = copy.Where.AndWhere(where);
            return copy;
        }

        public SqlSelect OrWhere(SqlWhere where)
        {
            if (Where == null)
                throw new ObjectNotReadyForTheProcessException("Where statement must be defined before in the SelectQuery to add a Where statement");
            SqlSelect copy = (SqlSelect)Clone();
            copy.where = copy.Where.OrWhere(where);
            return copy;
        }

        public System.Data.DataTable Execute()
        {
            // Uses the connection string of the From clause when there is one and otherwise falls
            // back to SqlDatabase.DefaultConnectionString.
            string connectionString = ConnectionString ?? SqlDatabase.DefaultConnectionString;
            System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(connectionString);
            System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(this.SqlString, sqlConnection);
            // Parameters are gathered from every clause separately from SqlString, so the text and
            // the parameter list must name the same parameters.
            List<System.Data.SqlClient.SqlParameter> sqlParameters = this.SqlParameters;
            if (sqlParameters != null)
                sqlCommand.Parameters.AddRange(sqlParameters.ToArray());
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(sqlCommand);
            System.Data.DataTable dataTable = new System.Data.DataTable();
            // SqlDataAdapter.Fill opens the closed connection itself and closes it again after
            // filling the table.
            sqlDataAdapter.Fill(dataTable);
            return dataTable;
        }

        // ISqlSelect
        public SqlTop Top { get { return top; } }

        /// <summary>
        /// False unless SetDistinct(true) produced this instance.
        /// </summary>
        public bool Distinct { get { return distinct; } }

        /// <summary>
        /// Unlike the other clauses this one can be replaced in place, which also affects anyone
        /// holding this instance.
        /// </summary>
        public SqlSelectColumn SelectColumn
        {
            get { return selectColumn; }
            set { selectColumn = value; }
        }

        public SqlFrom From { get { return from; } }
        
        public SqlWhere Where { get { return where; } }

        public SqlGroupBy GroupBy { get { return groupBy; } }

        public SqlHaving Having { get { return having; } }

        public SqlOrderBy OrderBy { get { return orderBy; } }

        /// <summary>
        /// Each read creates a new SqlAllColumns tied to this select.
        /// </summary>
        public SqlAllColumns All { get { return new SqlAllColumns(this); } }

        /// <summary>
        /// Null whenever there is no From clause, which makes Execute use the default connection
        /// string.
        /// </summary>
        public string ConnectionString { get { return From == null ? null : From.ConnectionString; } }

        public string AliasName { get { return aliasName; } }

        /// <summary>
        /// Yields only what the From clause reports; with no From it yields nothing.
        /// </summary>
        public IEnumerable<ISqlFrom> DataSources(bool inScopes, params Type[] types)
        {
            if (this.From != null)
            {
                foreach (ISqlFrom f in this.From.DataSources(inScopes, types))
                {
                    yield return f;
                }
            }
        }

        /// <summary>
        /// Returns a clone with the flag set; this instance keeps its own value.
        /// </summary>
        public SqlSelect SetDistinct(bool distinct)
        {
            SqlSelect copy = (SqlSelect)Clone();
            copy.distinct = distinct;
            return copy;
        }

        /// <summary>
        /// Returns a clone holding the given top; passing null removes top from the copy.
        /// </summary>
        public SqlSelect SetTop(SqlTop top)
        {
            SqlSelect copy = (SqlSelect)Clone();
            copy.top = top;
            return copy;
        }

        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get
            {
                // Clause order matches the rendering order; null clauses are handed on to
                // SqlParametersOf as they are.
                return BaseSqlObject.SqlParametersOf(this.Top, this.SelectColumn, this.From, this.Where, this.GroupBy, this.Having, this.OrderBy);
            }
        }

        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode root = new SqlTreeNode(null, this);
                this.Nodes.Add(root);
                // Only the select being executed as the root lists the first CTE found anywhere in
                // its sources, so nested selects never repeat it.
                if (object.ReferenceEquals(this, BaseSqlObject.ExecutionRoot))
                {
                    ISqlFrom cte = this.DataSources(true, typeof(SqlCte)).FirstOrDefault();
                    if (cte != null)
                        root.AddChild(cte.SqlNode);
                }

                // Children are added in SQL clause order, top first and order by last, skipping
                // each null clause.
                if (this.Top != null) root.AddChild(this.Top.SqlNode);
                if (this.SelectColumn != null) root.AddChild(this.SelectColumn.SqlNode);
                if (this.From != null) root.AddChild(this.From.SqlNode);
                if (this.Where != null) root.AddChild(this.Where.SqlNode);
                if (this.GroupBy != null) root.AddChild(this.GroupBy.SqlNode);
                if (this.Having != null) root.AddChild(this.Having.SqlNode);
                if (this.OrderBy != null) root.AddChild(this.OrderBy.SqlNode);
                return root;
            }
        }

        public override string SqlString
        {
            get
            {
                this.OnSqlStringIn(this, EventArgs.Empty);
                string sqlString = "";
                // Compared by reference, so an equal but distinct clone does not count as the
                // root.
                bool isRoot = object.ReferenceEquals(this, BaseSqlObject.ExecutionRoot);
                string cte = "";
                if (isRoot)
                {
                    // FirstOrDefault means only the first SqlCte reported by the sources is
                    // emitted, followed by a newline.
                    ISqlFrom c = this.DataSources(true, typeof(SqlCte)).FirstOrDefault();
                    if (c != null)
                        cte = c.SqlString + "\n";
                }

                // The locals below shadow the fields by name; each is either empty or a leading
                // space or newline plus the clause text.
                string distinct = "";
                if (this.Distinct)
                    distinct = " distinct";

                string top = "";
                if (this.Top != null)
                    top = " " + this.Top.SqlString;

                // The column list starts on its own line and is indented one level by
                // LineTabed(1); the other clauses start at the left margin.
                string selectColumn = this.SelectColumn == null ? "" : ("\n" + this.SelectColumn.SqlString).LineTabed(1);

                string from = this.From == null ? "" : ("\n" + this.From.SqlString);

                string where = this.Where == null ? "" : ("\n" + this.Where.SqlString);

                string groupBy = this.GroupBy == null ? "" : ("\n" + this.GroupBy.SqlString);

                string having = this.Having == null ? "" : ("\n" + this.Having.SqlString);

                string orderBy = this.OrderBy == null ? "" : ("\n" + this.OrderBy.SqlString);

                // With distinct set, a top and only a column list, the text is "select distinct",
                // a space and the top's text, then the indented columns.
                sqlString = cte + "select" + distinct + top + selectColumn + from + where + groupBy + having + orderBy;

                // The last ExecutionScopes entry is taken as this select, so the one before it is
                // the enclosing scope; with fewer than two entries there is none.
                var parentScope = BaseSqlObject.ExecutionScopes.Count < 2 ? null : BaseSqlObject.ExecutionScopes[BaseSqlObject.ExecutionScopes.Count-2];
                // A nested select becomes a bracketed, indented subquery, except directly under a
                // set, a CTE or an insert, which take the bare text.
                if (!isRoot && !(parentScope is SqlSet) && !(parentScope is SqlCte) && !(parentScope is SqlInsert))
                    sqlString = "(" + ("\n" + sqlString).LineTabed(1) + "\n)";
                this.OnSqlStringOut(this, EventArgs.Empty);
                return sqlString;
            }
        }

        public override string HtmlString
        {
            get
            {
                // Built as SqlString is, in the same rendering pass, with the HTML of each part.
                this.OnSqlStringIn(this, EventArgs.Empty);
                bool isRoot = object.ReferenceEquals(this, BaseSqlObject.ExecutionRoot);
                string cte = "";
                if (isRoot)
                {
                    ISqlFrom c = this.DataSources(true, typeof(SqlCte)).FirstOrDefault();
                    if (c != null)
                        cte = c.HtmlString + HtmlCode.br();
                }
                // Each part is empty when its clause is absent, exactly as in SqlString.
                string distinct = this.Distinct ? " " + SqlCodeHtml.distinct() : "";
                string top = this.Top == null ? "" : " " + this.Top.HtmlString;
                string selectColumn = this.SelectColumn == null ? "" : HtmlCode.Tab_After_br(HtmlCode.br() + this.SelectColumn.HtmlString);
                string from = this.From == null ? "" : HtmlCode.br() + this.From.HtmlString;
                string where = this.Where == null ? "" : HtmlCode.br() + this.Where.HtmlString;
                string groupBy = this.GroupBy == null ? "" : HtmlCode.br() + this.GroupBy.HtmlString;
                string having = this.Having == null ? "" : HtmlCode.br() + this.Having.HtmlString;
                string orderBy = this.OrderBy == null ? "" : HtmlCode.br() + this.OrderBy.HtmlString;
                string html = cte + SqlCodeHtml.select() + distinct + top + selectColumn + from + where + groupBy + having + orderBy;
                // Same parent-scope rule as SqlString, so HTML and SQL text bracket a nested
                // select in the same cases.
                var parentScope = BaseSqlObject.ExecutionScopes.Count < 2 ? null : BaseSqlObject.ExecutionScopes[BaseSqlObject.ExecutionScopes.Count - 2];
                if (!isRoot && !(parentScope is SqlSet) && !(parentScope is SqlCte) && !(parentScope is SqlInsert))
                    html = SqlCodeHtml.InRoundBracketsLine(html);
                this.OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }

        /// <summary>
        /// Each read creates a new column reference to this select's output column of the given
        /// name, for use in an outer query.
        /// </summary>
        public SqlSubQueryColumn this[string columnName]
        {
            get
            {
                return new SqlSubQueryColumn(this, columnName);
            }
        }

        /// <summary>
        /// Same as the string indexer, but names the column through a SqlSelectColumn.Parameter.
        /// </summary>
        public SqlSubQueryColumn this[SqlSelectColumn.Parameter columnParameter]
        {
            get
            {
                return new SqlSubQueryColumn(this, columnParameter);
            }
        }
    }
}

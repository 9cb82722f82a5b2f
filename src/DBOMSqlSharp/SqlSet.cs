/*
 * Models a SQL set operation (union, union all, except or intersect) over an ordered list of
 * select queries. It renders the operation as SQL text, as HTML or as a tree node, or runs it and
 * returns a DataTable. Union, UnionAll, Except and Intersect build a new set of the chosen
 * subclass with the current set as its first member, and each subclass supplies only the operator
 * keyword. SqlString and HtmlString walk Queries in order, join them with Operator, and use the
 * two RequiresParentheses methods to decide which nested sets keep their own grouping.
 * ExecutionRoot and ExecutionScopes, read between OnSqlStringIn and OnSqlStringOut, decide whether
 * the whole set is wrapped in parentheses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    public class SqlSet : SqlExpression, ISqlSelect, ISqlScope
    {
        /// <summary>
        /// Set only through the | operator, and only once; null means the set has no alias.
        /// </summary>
        private string aliasName;

        private List<ISqlSelect> queries;
        /// <summary>
        /// Optional; when set, its SQL comes after the joined queries and after any outer
        /// parentheses, and its parameters are merged after those of the queries.
        /// </summary>
        private SqlOrderBy orderBy;
        
        public SqlSet() {
            queries = new List<ISqlSelect>();
        }
        public SqlSet(params ISqlSelect[] queries) : this()
        {
            Add(queries);
        }

        /// <summary>
        /// Assigns the alias in place and returns the same instance, so set | "x" names set itself,
        /// not a copy; a second assignment throws OnlyOneTimeSetableException.
        /// </summary>
        public static SqlSet operator |(SqlSet set, string s) {
            if (set.AliasName != null) { throw new OnlyOneTimeSetableException("Cannot be given an alias name again, because it had been set before"); }
            set.aliasName = s;
            return set;
        }
        /// <summary>
        /// Shallow copy: the clone gets its own list, but both lists hold the same query objects,
        /// and the clone shares the same OrderBy object and alias.
        /// </summary>
        public override object Clone()
        {
            SqlSet clone = (SqlSet)this.MemberwiseClone();
            // list nin unutulmasi halinde obj duzeyinde kopyalama oldugundan ayni listeyi kullaniyor
            clone.queries = new List<ISqlSelect>();
            clone.Queries.AddRange(this.Queries);
            return clone;
        }
        /// <summary>
        /// Requires other to be a SqlSet, because the cast throws otherwise; beyond base equality
        /// it compares Queries element by element in order, so the same queries in another order
        /// are not equal.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool eq = base.Equals(other);
            SqlSet set = (SqlSet)other;
            return eq && Enumerable.SequenceEqual(this.Queries, set.Queries);    
        }
       
        #region set
        /// <summary>
        /// Builds a new set of type T whose first query is this set, followed by the given ones;
        /// this set is not changed. Example: a.Union(b, c) gives a SqlUnion over [a, b, c], and
        /// when that union is rendered, a is checked with RequiresParentheses_PreviousSet.
        /// </summary>
        private T Set<T>(params ISqlSelect[] queries) where T : SqlSet, new()
        {
            
            List<ISqlSelect> sqs = queries.ToList();
            sqs.Insert(0, this);
            T set = new T(); set.Add(sqs.ToArray());
            return set;
        }
        public SqlUnion Union(params ISqlSelect[] queries) { return Set<SqlUnion>(queries); }
        public SqlUnionAll UnionAll(params ISqlSelect[] queries) { return Set<SqlUnionAll>(queries); }
        public SqlExcept Except(params ISqlSelect[] queries) { return Set<SqlExcept>(queries); }
        public SqlIntersect Intersect(params ISqlSelect[] queries) { return Set<SqlIntersect>(queries); }
        #endregion

        /// <summary>
        /// Appends in the order given; that order is the order of the SQL text and the order in
        /// which ConnectionString and SelectColumn search.
        /// </summary>
        public void Add(params ISqlSelect[] queries) {
            Queries.AddRange(queries);
        }


        public SqlAllColumns All
        {
            get { return new SqlAllColumns(this); }
        }
        /// <summary>
        /// Returns the first non-null connection string among the queries in list order, or null
        /// when the list is empty or no query has one; Execute then falls back to
        /// SqlDatabase.DefaultConnectionString.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                foreach (ISqlSelect query in Queries) {
                    string str = query.ConnectionString;
                    if (str != null) return str;
                }
                return null;
            }
        }
        public string AliasName
        {
            get { return aliasName; }
        }
        /// <summary>
        /// Walks the queries lazily. A query that is a scope is yielded itself when its runtime
        /// type equals or derives from any of types, and when inScopes is false the walk does not
        /// enter it. Any other query is always searched through its own DataSources. With no types
        /// given, no query is yielded itself, only what the recursion finds.
        /// </summary>
        public IEnumerable<ISqlFrom> DataSources(bool inScopes, params Type[] types)
        {
                foreach (ISqlSelect query in Queries)
                {
                    if (query is ISqlScope && types.Any(t => query.GetType() == t || query.GetType().IsSubclassOf(t)))
                        yield return query;
                    if (query is ISqlScope && !inScopes) continue;
                    foreach (ISqlFrom elem in query.DataSources(inScopes, types)) yield return elem;
                }
        }
        
        

        /// <summary>
        /// The first query's select column stands for the whole set, because a set operation takes
        /// its column list from the first query; null for an empty set.
        /// </summary>
        public SqlSelectColumn SelectColumn
        {
            get
            {
                if (Queries.Count > 0) return Queries[0].SelectColumn;
                return null;
            }
        }

         

        public List<ISqlSelect> Queries
        {
            get { return queries; }
        }
        public SqlOrderBy OrderBy
        {
            get { return orderBy; }
            set { orderBy = value; }
        }

        /// <summary>
        /// Renders SqlString and SqlParameters, then lets SqlDataAdapter.Fill open the connection,
        /// run the command and close it again, returning all rows in a new DataTable.
        /// </summary>
        public DataTable Execute()
        {
            string connectionString = ConnectionString ?? SqlDatabase.DefaultConnectionString;
            SqlConnection con = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand(SqlString, con);
            List<SqlParameter> parameters = SqlParameters;
            if (parameters != null)
                cmd.Parameters.AddRange(parameters.ToArray());
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// A plain SqlSet has no keyword, so SqlString or HtmlString on a plain SqlSet with two or
        /// more queries throws here; with a single query the operator is never read.
        /// </summary>
        public virtual string Operator
        {
            get { throw new InvalidOperationException(); }
        }
        /// <summary>
        /// Decides whether a nested set in the first position needs parentheses: under union all or
        /// intersect, a leading union or except is wrapped, and under intersect a union all too.
        /// </summary>
        public bool RequiresParentheses_PreviousSet(SqlSet set)
        {
            // Here this is the outer set and set is the nested one. Types are compared exactly, so
            // subclasses of these four types never match. A union or except outer set returns
            // false for any first member, so a leading union all under a union renders unwrapped.
            Type T = this.GetType();
            Type O = set.GetType();
            if ((T == typeof(SqlUnionAll) ||
                T == typeof(SqlIntersect)) &&
                    (O == typeof(SqlUnion) ||
                     O == typeof(SqlExcept))
                    || T == typeof(SqlIntersect) && O == typeof(SqlUnionAll)
                    )
            { return true; }
            return false;
        }
        /// <summary>
        /// Decides parentheses for a nested set after the first position, e.g. in "a except (b
        /// except c)" or "a union (b union all c)" the inner set is wrapped so it is not read left
        /// to right.
        /// </summary>
        public bool RequiresParentheses_NextSet(SqlSet set)
        {
            // Example: in a union whose second query is also a union, no clause matches, and the
            // inner set is flattened into "a union b union c". An intersect in a later position is
            // never wrapped here, which fits SQL giving intersect higher precedence.
            Type T = this.GetType();
            Type O = set.GetType();
            if ((T == typeof(SqlUnionAll) &&
                (O == typeof(SqlUnion) || O == typeof(SqlExcept))
                || (T == typeof(SqlIntersect)) &&
                    (O == typeof(SqlUnion) || 
                     O == typeof(SqlExcept) ||
                     O == typeof(SqlUnionAll)
                     )
                 ) || 
                 T == typeof(SqlExcept) && (O == typeof(SqlExcept) || O == typeof(SqlUnion) || O == typeof(SqlUnionAll)) ||
                 T == typeof(SqlUnion) && (O == typeof(SqlUnionAll) || O == typeof(SqlExcept))
                 )
            { return true; }
            return false;
        }

        #region decorators
        /// <summary>
        /// Collects the parameters of every query in list order, then adds those of OrderBy.
        /// </summary>
        public override List<SqlParameter> SqlParameters
        {
            get
            {
                List<SqlParameter> queries_parameters = SqlParametersOf(Queries.ToArray());
                return SqlParametersOf(queries_parameters, OrderBy);
            }
        }
        #endregion
        #region Tree Node stuff
        /// <summary>
        /// Each read builds a fresh node and registers it in Nodes. The node gets one child per
        /// query in list order, plus the OrderBy node last when there is one.
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                Nodes.Add(node);
                foreach (ISqlSelect query in Queries)
                {

                    node.AddChild(query.SqlNode);
                }
                if (!ReferenceEquals(OrderBy, null))
                    node.AddChild(OrderBy.SqlNode); 
                return node;
            }
        }
        public override string SqlString
        {
            get
            {
                // The In and Out events enclose the whole rendering, including each nested query's
                // own SqlString call.
                OnSqlStringIn(this, EventArgs.Empty);
                string sqlString = "";
                bool executionRoot = ReferenceEquals(this, ExecutionRoot);
                for (int i = 0; i < Queries.Count; i++)
                {
                    // Each operator sits on its own line between two queries; two plain selects
                    // under a union give a, a line "union", then b.
                    if (i != 0) sqlString += "\n" + Operator + "\n";
                    string str_i = Queries[i].SqlString;
                    bool lineInParenthesis = false;
                    // Only instances of SqlSet subclasses get the parentheses checks: the first
                    // query uses the previous-set rule and later queries use the next-set rule.
                    // Example: an intersect whose second query is a union wraps that union, giving
                    // a intersect (b union c).
                    if (Queries[i].GetType().IsSubclassOf(typeof(SqlSet)))
                    {
                        if (i == 0) lineInParenthesis = RequiresParentheses_PreviousSet((SqlSet)Queries[i]);
                        else lineInParenthesis = RequiresParentheses_NextSet((SqlSet)Queries[i]);

                    }
                    if (lineInParenthesis) str_i = "(" + ("\n" + str_i).LineTabed(1) + "\n)";
                    sqlString += str_i;
                }
                // The scope just below the top of ExecutionScopes, or null when fewer than two are
                // open. Unless this set is the execution root, or that scope is a set, a CTE or an
                // insert, the whole set is wrapped in parentheses.
                ISqlScope parent = ExecutionScopes.Count < 2 ? null : ExecutionScopes[ExecutionScopes.Count - 2];
                if (!executionRoot &&
                    !(parent is SqlSet) &&
                    !(parent is SqlCte) &&
                    !(parent is SqlInsert)) sqlString = "(" + ("\n" + sqlString).LineTabed(1) + "\n)";

                // ORDER BY is added after any wrapping, so it stays outside the parentheses and
                // applies to the combined result.
                string orderByString = object.ReferenceEquals(OrderBy, null) ? "" : "\n" + OrderBy.SqlString;
                sqlString += orderByString;
                OnSqlStringOut(this, EventArgs.Empty);

                return sqlString;
                
            }
        }
        public override string HtmlString
        {
            get
            {
                // Built as SqlString is, in the same rendering pass, with the HTML of each query.
                OnSqlStringIn(this, EventArgs.Empty);
                string html = "";
                bool executionRoot = ReferenceEquals(this, ExecutionRoot);
                for (int i = 0; i < Queries.Count; i++)
                {
                    // Differs from SqlString only in markup: br tags replace the line breaks, the
                    // operator keyword goes through SqlCodeHtml.Blue, and InRoundBracketsLine does
                    // the wrapping.
                    if (i != 0) html += HtmlCode.br() + SqlCodeHtml.Blue(Operator) + HtmlCode.br();
                    string html_i = Queries[i].HtmlString;
                    bool lineInParenthesis = false;
                    if (Queries[i].GetType().IsSubclassOf(typeof(SqlSet)))
                    {
                        if (i == 0) lineInParenthesis = RequiresParentheses_PreviousSet((SqlSet)Queries[i]);
                        else lineInParenthesis = RequiresParentheses_NextSet((SqlSet)Queries[i]);
                    }
                    if (lineInParenthesis) html_i = SqlCodeHtml.InRoundBracketsLine(html_i);
                    html += html_i;
                }
                ISqlScope parent = ExecutionScopes.Count < 2 ? null : ExecutionScopes[ExecutionScopes.Count - 2];
                if (!executionRoot &&
                    !(parent is SqlSet) &&
                    !(parent is SqlCte) &&
                    !(parent is SqlInsert)) html = SqlCodeHtml.InRoundBracketsLine(html);
                html += object.ReferenceEquals(OrderBy, null) ? "" : HtmlCode.br() + OrderBy.HtmlString;
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }

        #endregion
 


        /// <summary>
        /// Each access creates a new SqlSubQueryColumn that refers to this set and the given
        /// column; the set itself is not changed.
        /// </summary>
        public SqlSubQueryColumn this[string columnName]
        {
            get { return new SqlSubQueryColumn(this,  columnName); }
        }
        public SqlSubQueryColumn this[SqlSelectColumn.Parameter columnParameter]
        {
            get { return new SqlSubQueryColumn(this, columnParameter); }
        }
    }

    /// <summary>
    /// Joins its queries with "union"; the parentheses rules compare against this exact type.
    /// </summary>
    public class SqlUnion : SqlSet
    {
        public SqlUnion() { }
        public SqlUnion(params ISqlSelect[] queries) : base(queries) { } 
        public override string Operator
        {
            get { return "union"; }
        }
    }
    public class SqlUnionAll : SqlSet
    {
        public SqlUnionAll() { }
        public SqlUnionAll(params ISqlSelect[] queries) : base(queries) { } 
        public override string Operator
        {
            get { return "union all"; }
        }
    }
    public class SqlExcept : SqlSet
    {
        public SqlExcept() { }
        public SqlExcept(params ISqlSelect[] queries) : base(queries) { } 
        public override string Operator
        {
            get { return "except"; }
        }
    }
    public class SqlIntersect : SqlSet
    {
        public SqlIntersect() { }
        public SqlIntersect(params ISqlSelect[] queries) : base(queries) { } 
        public override string Operator
        {
            get { return "intersect"; }
        }
    }
}

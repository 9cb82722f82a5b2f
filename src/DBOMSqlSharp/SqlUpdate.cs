/*
 * Models one SQL UPDATE statement as a set of optional parts: top, target table, set list, output,
 * from and where. It renders the statement as SQL text, as HTML or as a node tree, or runs it
 * against a database. Parts are fixed by the constructors or replaced through the Set and Where
 * methods, each of which changes a shallow copy and leaves this instance as it was. SqlString,
 * HtmlString and SqlNode all emit the parts in the same order, and they put a CTE from the From
 * clause first only when this statement is the execution root. Execute renders SqlString, attaches
 * the parameters gathered from every part except the table, and runs it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBOMSqlSharp;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    public class SqlUpdate : BaseSqlObject, ISqlScope
    {
        #region Constructors

        /// <summary>
        /// Top is set only through SetTop. No constructor takes it, so it starts null.
        /// </summary>
        SqlTop top;
        BaseSqlTable table;
        SqlUpdateSet updateSet;
        SqlOutput output;
        SqlFrom from;
        SqlWhere where;
        /// <summary>
        /// Leaves every part null. The public constructors always set the table and the set list,
        /// because SqlString and SqlNode dereference both without null checks.
        /// </summary>
        protected SqlUpdate()
            : base()
        {

        }

        public SqlUpdate(BaseSqlTable table, SqlUpdateSet updateSet)
            : this()
        {
            this.table = table;
            this.updateSet = updateSet;
        }

        public SqlUpdate(BaseSqlTable table, SqlUpdateSet updateSet, SqlOutput output)
            : this()
        {
            this.table = table;
            this.updateSet = updateSet;
            this.output = output;
        }
        public SqlUpdate(BaseSqlTable table, SqlUpdateSet updateSet, SqlWhere where)
            : this()
        {
            this.table = table;
            this.updateSet = updateSet;
            this.where = where;
        }

        public SqlUpdate(BaseSqlTable table, SqlUpdateSet updateSet, SqlOutput output, SqlWhere where)
            : this()
        {
            this.table = table;
            this.updateSet = updateSet;
            this.output = output;
            this.where = where;
        }
        public SqlUpdate(BaseSqlTable table, SqlUpdateSet updateSet, SqlFrom from)
            : this()
        {
            this.table = table;
            this.updateSet = updateSet;
            this.from = from;
        }

        public SqlUpdate(BaseSqlTable table, SqlUpdateSet updateSet, SqlOutput output, SqlFrom from)
            : this()
        {
            this.table = table;
            this.updateSet = updateSet;
            this.output = output;
            this.from = from;
        }
        public SqlUpdate(BaseSqlTable table, SqlUpdateSet updateSet, SqlFrom from, SqlWhere where)
            : this()
        {
            this.table = table;
            this.updateSet = updateSet;
            this.from = from;
            this.where = where;
        }

        public SqlUpdate(BaseSqlTable table, SqlUpdateSet updateSet, SqlOutput output, SqlFrom from, SqlWhere where)
            : this()
        {
            this.table = table;
            this.updateSet = updateSet;
            this.output = output;
            this.from = from;
            this.where = where;
        }
        #endregion

        #region Overides

        /// <summary>
        /// Shallow copy: the clone shares the table, set list, output, from and where objects with
        /// this instance. The setters therefore replace a field on the copy rather than change a
        /// shared part.
        /// </summary>
        public override object Clone()
        {
            var c = (SqlUpdate)MemberwiseClone();
            return c;
        }

        public override bool Equals(BaseSqlObject other)
        {
            var b = base.Equals(other);
            // other must be a SqlUpdate or null. The cast runs before b is tested and throws for
            // any other type.
            var o = (SqlUpdate)other;
            // Every part is compared through SqlComparer.EqualObjects. ConnectionString is read
            // through Table on both sides.
            return b && ConnectionString == o.ConnectionString && SqlComparer.EqualObjects(Top, o.Top) && SqlComparer.EqualObjects(Table, o.Table) && SqlComparer.EqualObjects(UpdateSet, o.UpdateSet) && SqlComparer.EqualObjects(Output, o.Output) && SqlComparer.EqualObjects(From, o.From) && SqlComparer.EqualObjects(Where, o.Where);
        }

        #endregion

        #region INTF

        #region ISqlScope
        /// <summary>
        /// Comes from the target table. Execute falls back to SqlDatabase.DefaultConnectionString
        /// when this is null.
        /// </summary>
        public string ConnectionString { get { return Table.ConnectionString; } }
        /// <summary>
        /// Yields the table first when its runtime type equals one of types or derives from one,
        /// then whatever From yields for the same filter. With types {typeof(SqlCte)} and an
        /// ordinary table, only From's CTEs come out. An empty types array yields nothing, and
        /// inScopes is only passed on to From.
        /// </summary>
        public IEnumerable<ISqlFrom> DataSources(bool inScopes, params Type[] types)
        {
            if (types.Any(t => Table.GetType() == t || Table.GetType().IsSubclassOf(t))) yield return Table;
            if (From != null) foreach (var f in From.DataSources(inScopes, types)) yield return f;
        }


        #endregion ISqlScope

        #endregion INTF

        public SqlTop Top { get { return top; } }

        public BaseSqlTable Table
        {
            get { return table; }
        }

        public SqlUpdateSet UpdateSet
        {
            get { return updateSet; }
        }

        public SqlOutput Output
        {
            get { return output; }
        }

        public SqlFrom From
        {
            get { return from; }
        }

        public SqlWhere Where
        {
            get { return where; }
        }

        public int Execute()
        {
            var connectionString = ConnectionString ?? SqlDatabase.DefaultConnectionString;
            SqlConnection con = new SqlConnection(connectionString);
            SqlCommand cmd = new SqlCommand(SqlString, con);
            // The list is built fresh by SqlParametersOf on each read, in the order given by the
            // SqlParameters override.
            var prms = SqlParameters;
            if (prms != null) cmd.Parameters.AddRange(prms.ToArray());
            // Open sits outside the try, so a failed open never reaches Close. Once the connection
            // is open, it is closed whether ExecuteNonQuery returns or throws.
            con.Open();
            // Returns the row count reported by ExecuteNonQuery.
            try { return cmd.ExecuteNonQuery(); }
            finally { con.Close(); }
        }

        #region Setters

        /// <summary>
        /// Each setter works on a clone, so the caller keeps the earlier statement and receives a
        /// new one with a single part replaced.
        /// </summary>
        public SqlUpdate SetTop(SqlTop top)
        {
            SqlUpdate ins = (SqlUpdate)Clone();
            ins.top = top;
            return ins;
        }

        public SqlUpdate SetFrom(SqlFrom from)
        {
            SqlUpdate ins = (SqlUpdate)Clone();
            ins.from = from;
            return ins;
        }

        public SqlUpdate SetFrom(ISqlFrom from, params SqlJoin[] joins)
        {
            // Wraps the source and its joins in a new SqlFrom, then goes through the
            // copy-and-replace setter above.
            return SetFrom(new SqlFrom(from, joins));
        }

        public SqlUpdate SetOutput(SqlOutput output)
        {
            SqlUpdate ins = (SqlUpdate)Clone();
            ins.output = output;
            return ins;
        }

        public SqlUpdate SetWhere(SqlWhere where)
        {
            SqlUpdate ins = (SqlUpdate)Clone();
            ins.where = where;
            return ins;
        }

        public SqlUpdate AndWhere(SqlWhere where)
        {
            // AND-combining needs an existing condition, so this throws
            // ObjectNotReadyForTheProcessException when no where is set.
            if (Where == null) throw new ObjectNotReadyForTheProcessException("Where statement must be defined before in the UpdateQuery to add a Where statement");
            var query = (SqlUpdate)Clone();
            // Replaces the copy's where with the result of SqlWhere.AndWhere on the current
            // condition.
            query.where = query.Where.AndWhere(where);
            return query;
        }

        public SqlUpdate OrWhere(SqlWhere where)
        {
            // Same precondition and exception as AndWhere, but joins the conditions with OR.
            if (Where == null) throw new ObjectNotReadyForTheProcessException("Where statement must be defined before in the UpdateQuery to add a Where statement");
            SqlUpdate query = (SqlUpdate)Clone();
            query.where = query.Where.OrWhere(where);
            return query;
        } 
        #endregion Setters

        public override List<SqlParameter> SqlParameters
        {
            // The table is not among the sources, so its parameters are not collected. The order
            // is top, set list, output, from, where.
            get { return SqlParametersOf(Top, UpdateSet, Output, From, Where); }
        }

        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                // Each read builds a new node and appends it to the inherited Nodes list, so
                // repeated reads add more entries.
                Nodes.Add(node);
                var isExecuteRoot = this == ExecutionRoot;
                if (isExecuteRoot)
                {
                    // Only the first CTE from From's data sources becomes a child, searched with
                    // inScopes true, and only at the execution root.
                    var with = From == null ? null : From.DataSources(true, new Type[] { typeof(SqlCte) }).FirstOrDefault();
                    if (with != null) node.AddChild(with.SqlNode);
                }
                if (Top != null) node.AddChild(Top.SqlNode);
                node.AddChild(Table.SqlNode);
                node.AddChild(UpdateSet.SqlNode);
                if (Output != null) node.AddChild(Output.SqlNode);
                if (From != null) node.AddChild(From.SqlNode);
                if (Where != null) node.AddChild(Where.SqlNode);
                return node;
            }
        }

        public override string SqlString
        {
            get
            {
                // The rendering is bracketed by OnSqlStringIn and OnSqlStringOut. The root check
                // runs after the opening event is raised.
                OnSqlStringIn(this, EventArgs.Empty);
                var isExecuteRoot = this == ExecutionRoot;
                string with = "";
                if (isExecuteRoot)
                {
                    var withexpr = (From == null ? null : From.DataSources(true, new Type[] { typeof(SqlCte) }).FirstOrDefault());
                    // The CTE text takes its own line ahead of the update keyword.
                    if (withexpr != null) with = withexpr.SqlString + "\n";
                }

                string top = "";
                if (Top != null) top = " " + Top.SqlString;

                string table = Table.SqlString;
                table += "\n"+UpdateSet.SqlString;
                var output = Output == null ? "" : "\n" + Output.SqlString;
                var from = From == null ? "" : "\n" + From.SqlString;
                var where = Where == null ? "" : "\n" + Where.SqlString;
                // If top renders as T, the table as X, the set list as S and the where as W, with
                // no CTE, output or from, the result is "update T X\nS\nW".
                table = with + "update" + top + " " + table + output + from + where;
                OnSqlStringOut(this, EventArgs.Empty);
                return table;
            }
        }

        public override string HtmlString
        {
            get
            {
                // Built as SqlString is, in the same rendering pass.
                OnSqlStringIn(this, EventArgs.Empty);
                var isExecuteRoot = this == ExecutionRoot;
                string with = "";
                if (isExecuteRoot)
                {
                    var withexpr = (From == null ? null : From.DataSources(true, new Type[] { typeof(SqlCte) }).FirstOrDefault());
                    if (withexpr != null) with = withexpr.HtmlString + HtmlCode.br();
                }
                string top = Top == null ? "" : " " + Top.HtmlString;
                string table = Table.HtmlString + HtmlCode.br() + UpdateSet.HtmlString;
                var output = Output == null ? "" : HtmlCode.br() + Output.HtmlString;
                var from = From == null ? "" : HtmlCode.br() + From.HtmlString;
                var where = Where == null ? "" : HtmlCode.br() + Where.HtmlString;
                // Same layout as SqlString, with HtmlCode.br() in place of each newline and
                // SqlCodeHtml.update() for the keyword.
                table = with + SqlCodeHtml.update() + top + " " + table + output + from + where;
                OnSqlStringOut(this, EventArgs.Empty);
                return table;
            }
        }
    }
}

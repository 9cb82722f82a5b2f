/*
 * Models a SQL common table expression: a name, its column names and a subquery body, rendered as
 * "with Name(col, ...) as (body)" in plain SQL and in colored HTML. It serves as a select, a data
 * source and a scope, and hands most questions (connection string, select column, parameters, data
 * sources, tree node) on to its body. A CTE may be created without a body and given one later
 * through SetSubQuery, and may be given one alias through the | operator. A recursive body leads
 * back to the CTE, so the connection-string and parameter getters turn the inner, re-entrant read
 * into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    public class SqlCte :
        BaseSqlObject
        , ISqlSelect
        , ISqlFrom
        , ISqlScope

    {
        /// <summary>
        /// Set while SqlParameters is being read, so a read from inside the subquery of a recursive
        /// CTE returns null and the subquery's parameters are handed out once per read.
        /// </summary>
        bool sqlParametersExecuted = false;
        private string cteName;
        private ISqlSelect subQuery;
        /// <summary>
        /// Empty when no names are passed; SqlString and HtmlString then throw, since Aggregate
        /// without a seed rejects an empty sequence.
        /// </summary>
        private string[] columnNames;

        string aliasName = null;

        protected SqlCte()
        {

        }

        /// <summary>
        /// Leaves the body null, so SetSubQuery must run before ConnectionString or SelectColumn is
        /// read.
        /// </summary>
        public SqlCte(string cteName, params string[] columnNames)
            : this()
        {
            this.cteName = cteName;
            this.columnNames = columnNames;
        }
        public SqlCte(string cteName, ISqlSelect subQuery, params string[] columnNames)
            : this()
        {
            this.cteName = cteName;
            this.subQuery = subQuery;
            this.columnNames = columnNames;
        }

        /// <summary>
        /// Changes the given CTE itself and returns it, so cte | "a" sets cte's alias; a later cte
        /// | "b" throws and the alias stays "a".
        /// </summary>
        public static SqlCte operator |(SqlCte cte, string s)
        {
            if (cte.aliasName != null)
                throw new OnlyOneTimeSetableException("Cannot be given an alias name again, because it had been set before");

            cte.aliasName = s;
            return cte;
        }
        /// <summary>
        /// Shallow: the copy shares the body and the column-name array, and takes over the alias
        /// and both guard flags as they stand.
        /// </summary>
        public override object Clone()
        {
            SqlCte newSelect = (SqlCte)this.MemberwiseClone();
            return newSelect;
        }
        /// <summary>
        /// other must be a SqlCte, or the cast throws InvalidCastException. Column names compare in
        /// order, so ("a","b") differs from ("b","a"); reading ConnectionString throws while either
        /// side lacks a body.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool sm = base.Equals(other);
            SqlCte cte = (SqlCte)other;
            return sm &&
                this.ConnectionString == cte.ConnectionString &&
                this.AliasName == cte.AliasName &&
                this.CteName == cte.CteName &&
                SqlComparer.EqualObjects(this.SubQuery, cte.SubQuery) &&
                this.ColumnNames.SequenceEqual(cte.ColumnNames);
        }

        /// <summary>
        /// Returns this CTE for chaining; it lets a body that refers to the CTE be attached once
        /// the CTE exists.
        /// </summary>
        public SqlCte SetSubQuery(ISqlSelect subQuery)
        {
            this.subQuery = subQuery;
            return this;
        }

        #region ISqlSelect Members

        public SqlAllColumns All
        {
            get { return new SqlAllColumns(this); }
        }

        bool connectionStringRead = false;
        public string ConnectionString
        {
            get
            {
                // A recursive CTE reaches itself again through its subquery; that inner read gives
                // null instead of recursing for ever. Throws NullReferenceException while no
                // subquery has been set.
                if (connectionStringRead) return null;
                connectionStringRead = true;
                try { return SubQuery.ConnectionString; }
                finally { connectionStringRead = false; }
            }
        }

        public string AliasName
        {
            get
            {
                if (aliasName == null) return CteName;
                return aliasName;
            }
        }

        #endregion

        #region ISqlFrom Members

        /// <summary>
        /// Lazy: nothing runs until enumeration, and a null body yields nothing. A scope body is
        /// yielded itself when its runtime type equals or derives from a class in types; interfaces
        /// never match, as IsSubclassOf walks base classes only. The search then descends into the
        /// body unless the body is a scope and inScopes is false.
        /// </summary>
        public IEnumerable<ISqlFrom> DataSources(bool inScopes, params Type[] types)
        {
            if (SubQuery != null)
                if (SubQuery is ISqlScope)
                    if (types.Any(t => SubQuery.GetType() == t || SubQuery.GetType().IsSubclassOf(t)))
                        yield return SubQuery;

            if (SubQuery != null)
                if (!(SubQuery is ISqlScope) || inScopes)
                    foreach (ISqlFrom f in SubQuery.DataSources(inScopes, types))
                        yield return f;
        }

        #endregion



        #region Validation methods

        #endregion

        #region Public Queries

        #region ISqlSelect Members

        public SqlSelectColumn SelectColumn
        {
            get { return SubQuery.SelectColumn; }
        }

        #endregion
        #endregion





        #region Properties



        public string CteName
        {
            get { return cteName; ; }
        }
        public ISqlSelect SubQuery
        {
            get { return subQuery; }
        }
        public string[] ColumnNames
        {
            get { return columnNames; }
        }

        public override List<SqlParameter> SqlParameters
        {
            get
            {
                // A recursive CTE reaches itself again through its subquery; that inner read gives
                // null, so callers must handle null. The flag is cleared again for the next read.
                if (sqlParametersExecuted) return null;
                sqlParametersExecuted = true;
                try { return SqlParametersOf(this.SubQuery); }
                finally { sqlParametersExecuted = false; }
            }
        }
        public override SqlTreeNode SqlNode
        {
            get
            {
                // Each read makes a new node and appends it to Nodes, so two reads leave two
                // entries, and the body's tree is rebuilt beneath it.
                SqlTreeNode selfNode = new SqlTreeNode(null, this);
                this.Nodes.Add(selfNode);

                if (!ReferenceEquals(this.SubQuery, null))
                    selfNode.AddChild(this.SubQuery.SqlNode);

                return selfNode;
            }
        }
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string qs = "";
                // For CteName "Tree" with columns "Id" and "Name" this yields "with Tree(Id, Name)
                // as".
                qs = "with " + CteName + "(" + ColumnNames.Aggregate((string c, string n) => c + ", " + n) + ") as";
                qs += "\n(";
                // With no body the brackets stay empty; otherwise the body text, led by a newline,
                // goes through LineTabed(1).
                if (!ReferenceEquals(this.SubQuery, null))
                    qs += ("\n" + this.SubQuery.SqlString).LineTabed(1);
                qs += "\n)";
                OnSqlStringOut(this, EventArgs.Empty);
                return qs;
            }
        }
        public override string HtmlString
        {
            get
            {
                // Built as SqlString is, in the same rendering pass.
                OnSqlStringIn(this, EventArgs.Empty);
                // Each column name is wrapped black and joined by gray commas before
                // InRoundBrackets encloses the list.
                string html = SqlCodeHtml.Blue(0, "with", 1) + SqlCodeHtml.Black(CteName) + SqlCodeHtml.InRoundBrackets(ColumnNames.Select(c => SqlCodeHtml.Black(c)).Aggregate((string c, string n) => c + ", ".Gray() + n)) + SqlCodeHtml.Blue(1, "as");
                html += HtmlCode.br() + "(".Gray();
                if (!ReferenceEquals(this.SubQuery, null))
                    html += HtmlCode.Tab_After_br(HtmlCode.br() + this.SubQuery.HtmlString);
                html += HtmlCode.br() + ")".Gray();
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }

        #endregion

        #region Indexer
        public SqlSubQueryColumn this[string columnName]
        {
            // Builds a new column reference each call; columnName is not checked against
            // ColumnNames.
            get { return new SqlSubQueryColumn(this, columnName); }
        }
        #endregion
    }
}

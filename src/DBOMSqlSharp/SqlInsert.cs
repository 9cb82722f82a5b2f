/*
 * Models one SQL insert statement as an object tree and renders it as SQL text, as HTML and as a
 * tree node. Constructors fix the target table and either value rows or a select source, with an
 * optional column list. SetTop, SetInsertDefaultValues and SetIdentityInsert each return a changed
 * clone rather than altering this instance. SqlString and HtmlString build the same parts in the
 * same order. They put a CTE taken from the select in front only when this insert is the execution
 * root, and a set identity_insert line in front when that flag is on. SqlParameters, SqlNode and
 * DataSources walk the top clause, the value rows and the select.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DBOMSqlSharp
{
    /// <summary>
    /// Holds the parts of one insert statement. No constructor sets both value rows and a select,
    /// and every renderer emits whichever of them is non-null.
    /// </summary>
    public class SqlInsert : BaseSqlObject, ISqlScope
    {
        /// <summary>
        /// insert into t1 [with (tablockx)] (c1,c2,...) (values list) | (select ...)
        /// </summary>

        #region variables
            private SqlTop top = null;
            private SqlTable table;
            private SqlInsertColumn insertColumn = null;
            /// <summary>
            /// Stays null when a constructor receives zero rows, and every reader in this class
            /// treats null as having no rows.
            /// </summary>
            private List<SqlInsertValue> insertValues = null;
            private ISqlSelect select = null;
            /// <summary>
            /// When true, the renderers drop the column list, the rows, the select and the CTE
            /// prefix, and emit "default values" instead.
            /// </summary>
            private bool insertDefaultValues = false;
            /// <summary>
            /// When true, the renderers put a "set identity_insert schema.name on" line in front of
            /// the statement, whichever branch built it.
            /// </summary>
            private bool identityInsert = false;
        #endregion

        #region constructors
            /// <summary>
            /// The empty base that every public constructor chains to; derived classes can also use
            /// it.
            /// </summary>
            protected SqlInsert()
            {
            }
            /// <summary>
            /// With no rows passed, the value list stays null, so new SqlInsert(t) renders just
            /// "insert into" followed by the table text.
            /// </summary>
            public SqlInsert(SqlTable table, params SqlInsertValue[] insertValues) : this()
            {
                this.table = table;
                if (insertValues.Length > 0)
                {
                    this.insertValues = new List<SqlInsertValue>();
                    Add(insertValues);
                }
            }
            /// <summary>
            /// Like the values-only constructor, but also keeps the column list that is rendered on
            /// its own line before the rows.
            /// </summary>
            public SqlInsert(SqlTable table, SqlInsertColumn insertColumn, params SqlInsertValue[] insertValues)
                : this()
            {
                this.table = table;
                this.insertColumn = insertColumn;
                if (insertValues.Length > 0)
                {
                    this.insertValues = new List<SqlInsertValue>();
                    this.Add(insertValues);
                }
            }
            /// <summary>
            /// Uses a select as the row source; the value list stays null.
            /// </summary>
            public SqlInsert(SqlTable table, ISqlSelect select)
                : this()
            {
                this.table = table;
                this.select = select;
            }
            public SqlInsert(SqlTable table, SqlInsertColumn insertColumn, ISqlSelect select)
                : this()
            {
                this.table = table;
                this.insertColumn = insertColumn;
                this.select = select;
            }
        #endregion

        /// <summary>
        /// MemberwiseClone shares every reference. Only the value list gets a fresh List, so adding
        /// rows to the clone leaves the original list unchanged, although both lists point to the
        /// same row objects.
        /// </summary>
        public override object Clone()
        {
            SqlInsert clone = (SqlInsert)MemberwiseClone(); 
            if (!object.ReferenceEquals(this.InsertValues, null))
            {
                clone.insertValues = new List<SqlInsertValue>();
                clone.InsertValues.AddRange(this.InsertValues);
            }
            return clone;
        }
        /// <summary>
        /// After base.Equals, compares each part through SqlComparer. Two value lists match when
        /// both are null, or when neither is null and their elements are equal in order. A null
        /// list and an empty list therefore differ.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool result = base.Equals(other);
            SqlInsert insert = (SqlInsert)other;
            return result
                && SqlComparer.EqualObjects(this.Top, insert.Top)
                && SqlComparer.EqualObjects(this.Table, insert.Table)
                && SqlComparer.EqualObjects(this.InsertColumn, insert.InsertColumn)
                && ((object.ReferenceEquals(this.InsertValues, null) && object.ReferenceEquals(insert.InsertValues, null)) ||
                    (!object.ReferenceEquals(this.InsertValues, null) && !object.ReferenceEquals(insert.InsertValues, null) && InsertValues.SequenceEqual(insert.InsertValues, new SqlComparer())))
                && SqlComparer.EqualObjects(this.Select, insert.Select)
                && this.InsertDefaultValues == insert.InsertDefaultValues
                && this.IdentityInsert == insert.IdentityInsert;
        }
        #region interface ISettings
            /// <summary>
            /// Takes the connection string from the target table.
            /// </summary>
            public string ConnectionString
            {
                get { return this.Table.ConnectionString; }
            }
        #endregion
        #region interface ISqlScopesSubObjects
            /// <summary>
            /// Yields the table when its type equals or derives from any entry in types. It yields
            /// the select itself only when the select is an ISqlScope and matches. It then descends
            /// into the select's own sources when the select is not a scope, or when inScopes is
            /// true.
            /// </summary>
            public IEnumerable<ISqlFrom> DataSources(bool inScopes, params Type[] types)
            {
                if (types.Any(t => this.Table.GetType() == t || this.Table.GetType().IsSubclassOf(t)))
                    yield return this.Table;
                if (this.Select != null && this.Select is ISqlScope && types.Any(t => this.Select.GetType() == t || this.Select.GetType().IsSubclassOf(t)))
                    yield return this.Select;
                if (this.Select != null && (!(this.Select is ISqlScope) || inScopes))
                    foreach (ISqlFrom df in this.Select.DataSources(inScopes, types))
                        yield return df;
            }
        #endregion
        #region inner "update" functions:
            // we must be clone values because DBOM classes are immutable!!
            public SqlInsert SetTop(SqlTop top)
            {
                // Clones first, so the caller's instance keeps its old top clause.
                SqlInsert insert = (SqlInsert)this.Clone();
                insert.top = top;
                return insert;
            }
            public SqlInsert SetInsertDefaultValues(bool insertDefaultValues)
            {
                // Clones first and changes only the flag on the copy.
                SqlInsert insert = (SqlInsert)this.Clone();
                insert.insertDefaultValues = insertDefaultValues;
                return insert;
            }
            public SqlInsert SetIdentityInsert(bool identityInsert)
            {
                // Clones first and changes only the flag on the copy.
                SqlInsert insert = (SqlInsert)this.Clone();
                insert.identityInsert = identityInsert;
                return insert;
            }
        #endregion
        #region properties
            public SqlTop Top
            {
                get { return this.top; }
            }
            public SqlTable Table
            {
                get { return this.table; }
            }
            public SqlInsertColumn InsertColumn
            {
                get { return this.insertColumn; }
            }
            public List<SqlInsertValue> InsertValues 
            {
                get { return this.insertValues; }
            }
            public ISqlSelect Select
            {
                get { return this.select; }
            }
            public bool InsertDefaultValues
            {
                get { return this.insertDefaultValues; }
            }
            public bool IdentityInsert
            {
                get { return this.identityInsert; }
            }
        #endregion
        /// <summary>
        /// Appends the rows in the order given to the existing list.
        /// </summary>
        public void Add(params SqlInsertValue[] insertValues)
        {
            foreach (SqlInsertValue insertValue in insertValues)
                this.InsertValues.Add(insertValue);
        }
        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get
            {
                // Gathers parameters from the top clause, then from each value row, then from the
                // select, in that order. A null value list counts as an empty array.
                var result = BaseSqlObject.SqlParametersOf(new IBaseSqlObject[] { this.Top });
                result = BaseSqlObject.SqlParametersOf(result, this.InsertValues == null ? new IBaseSqlObject[0] : (IBaseSqlObject[])this.InsertValues.ToArray());
                return BaseSqlObject.SqlParametersOf(result, new IBaseSqlObject[] { this.Select });
            }
        }
        public override SqlTreeNode SqlNode
        {
            get
            {
                // Registers the new node in Nodes, then adds children in rendering order: the CTE
                // (execution root only), top, table, column list, rows and select.
                SqlTreeNode node = new SqlTreeNode(null, this);
                Nodes.Add(node);
                if (object.ReferenceEquals(this, ExecutionRoot))
                {
                    if (this.Select != null)
                    {
                            //eğer cte variants obyekt execution rootun datasources-unda varsa adətən istifadəçi yenidən əlavə edə bilər
                            //bu da olacaqia səbəb olur o yüzden cte-ni ilkin əvvəl əlavə edilirdə və
                            //sql string-də belə görsənir. hal belə olduğu həmin case-də qalan optioanl cases-də hələki
                            //əlavə çağıran metod yoxdur;
                            ISqlFrom cteTable = this.Select == null ? null : this.Select.DataSources(true, typeof(SqlCte)).FirstOrDefault();
                            // Only the first CTE that DataSources finds becomes a child, and the
                            // search also reaches inside nested scopes.
                            if (cteTable != null)
                                node.AddChild(cteTable.SqlNode);
                    }
                }
                if (!object.ReferenceEquals(this.Top, null))
                    node.AddChild(this.Top.SqlNode);
                node.AddChild(this.table.SqlNode);
                if (!object.ReferenceEquals(this.InsertColumn, null))
                    node.AddChild(this.InsertColumn.SqlNode);
                if (!object.ReferenceEquals(this.InsertValues, null))
                {
                    foreach (SqlInsertValue iv in this.InsertValues)
                    {
                        node.AddChild(iv.SqlNode);
                    }
                }
                if (!object.ReferenceEquals(this.Select, null))
                    node.AddChild(this.Select.SqlNode);
                return node;
            }
        }
        /// <summary>
        /// Renders e.g. "insert top (...) into T\n(c1,c2)\nvalues(...),\n(...)\nselect ...". Parts
        /// that are null are left out together with their leading newline.
        /// </summary>
        public override string SqlString
        {
            get
            {
                // OnSqlStringIn here and OnSqlStringOut just before the return enclose the whole
                // build.
                OnSqlStringIn(this, EventArgs.Empty);
                //eğer cte variants obyekt execution rootun datasources-unda varsa adətən istifadəçi yenidən əlavə edə bilər
                //bu da olacaqia səbəb olur o yüzden cte-ni ilkin əvvəl əlavə edilirdə və
                //sql string-də belə görsənir. hal belə olduğu həmin case-də qalan optioanl cases-də hələki
                //əlavə çağıran metod yoxdur;
                string cteSqlString = "";
                // The CTE text goes in front only when this insert is the execution root. It is
                // the first CTE found by searching the select with inScopes set to true.
                if (object.ReferenceEquals(this, ExecutionRoot))
                {
                    ISqlFrom cteTable = this.Select == null ? null : this.Select.DataSources(true, typeof(SqlCte)).FirstOrDefault();
                    if (cteTable != null)
                        cteSqlString = cteTable.SqlString + "\n";
                }

                string top = "";
                // The leading space yields "insert top (...) into".
                if (!object.ReferenceEquals(this.Top, null))
                    top = " " + this.Top.SqlString;

                string insert = this.Table.SqlString;
                // The column list goes on its own line after the table.
                string insetColumn = object.ReferenceEquals(this.InsertColumn, null) ? "" : "\n" + this.InsertColumn.SqlString;
                string insertValues = "";
                if (!object.ReferenceEquals(this.InsertValues, null))
                {
                    // Each row's SqlString must begin with the six-character keyword "values",
                    // because later rows have exactly that many characters cut off.
                    for (int i = 0; i < this.InsertValues.Count; i++)
                    {
                        // Rows are joined with ",\n", and only the first row keeps its "values"
                        // keyword: values(...),\n(...).
                        if (i != 0) insertValues += ",\n" + this.InsertValues[i].SqlString.Substring("values".Length);
                        else insertValues += this.InsertValues[i].SqlString;
                    }
                }
                // A newline is added only when at least one row was rendered, so a statement
                // without rows gets no blank line.
                if (insertValues != "") insertValues = "\n" + insertValues;
                string select = object.ReferenceEquals(this.Select, null) ? "" : "\n" + this.Select.SqlString;
                // For example, this branch gives "insert into T default values" and ignores the
                // CTE, the column list, the rows and the select.
                if (this.InsertDefaultValues)
                    insert = "insert" + top + " into " + insert + " default values";
                else
                    insert = cteSqlString + "insert" + top + " into " + insert + insetColumn + insertValues + select;
                // For example, table dbo.T1 gives "set identity_insert dbo.T1 on\ninsert into
                // ...", and this applies to both branches.
                if (IdentityInsert)
                    insert = "set identity_insert " + this.Table.schema_name + "." + this.Table.name + " on\n" + insert;

                OnSqlStringOut(this, EventArgs.Empty);
                return insert;
            }
        }
        /// <summary>
        /// Line breaks come from HtmlCode.br(), keywords are coloured through SqlCodeHtml, and
        /// commas and dots are gray.
        /// </summary>
        public override string HtmlString
        {
            get
            {
                // Built as SqlString is, in the same rendering pass.
                OnSqlStringIn(this, EventArgs.Empty);
                string cteHtml = "";
                if (object.ReferenceEquals(this, ExecutionRoot))
                {
                    ISqlFrom cteTable = this.Select == null ? null : this.Select.DataSources(true, typeof(SqlCte)).FirstOrDefault();
                    if (cteTable != null)
                        cteHtml = cteTable.HtmlString + HtmlCode.br();
                }
                string top = object.ReferenceEquals(this.Top, null) ? "" : " " + this.Top.HtmlString;
                string insert = this.Table.HtmlString;
                string insertColumn = object.ReferenceEquals(this.InsertColumn, null) ? "" : HtmlCode.br() + this.InsertColumn.HtmlString;
                string insertValues = "";
                if (!object.ReferenceEquals(this.InsertValues, null))
                {
                    // Later rows drop a prefix as long as the blue-wrapped "values" markup, so
                    // each row's HtmlString must begin with exactly that markup.
                    for (int i = 0; i < this.InsertValues.Count; i++)
                    {
                        // Only the first row keeps its "values" keyword.
                        if (i != 0) insertValues += ",".Gray() + HtmlCode.br() + this.InsertValues[i].HtmlString.Substring(SqlCodeHtml.Blue("values").Length);
                        else insertValues += this.InsertValues[i].HtmlString;
                    }
                }
                if (insertValues != "") insertValues = HtmlCode.br() + insertValues;
                string select = object.ReferenceEquals(this.Select, null) ? "" : HtmlCode.br() + this.Select.HtmlString;
                // As in SqlString, the default-values branch leaves out the CTE, the column list,
                // the rows and the select.
                if (this.InsertDefaultValues)
                    insert = SqlCodeHtml.Blue("insert") + top + SqlCodeHtml.Blue(1, "into", 1) + insert + SqlCodeHtml.Blue(1, "default values");
                else
                    insert = cteHtml + SqlCodeHtml.Blue("insert") + top + SqlCodeHtml.Blue(1, "into", 1) + insert + insertColumn + insertValues + select;
                // The schema and table names are wrapped in black, joined by a gray dot, and
                // followed by a line break.
                if (IdentityInsert)
                    insert = SqlCodeHtml.Blue(0, "set identity_insert", 1) + SqlCodeHtml.Black(this.Table.schema_name) + ".".Gray() + SqlCodeHtml.Black(this.Table.name) + SqlCodeHtml.Blue(1, "on") + HtmlCode.br() + insert;
                OnSqlStringOut(this, EventArgs.Empty);
                return insert;
            }
        }
    }
}

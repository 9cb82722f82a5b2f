/*
 * Describes one column of a SQL table or view and renders it as SQL and HTML text. A column is
 * built once with its owning table and metadata, which only the constructor sets and the getters
 * expose. SqlString picks how to qualify the column name. In general it uses the parent table's
 * alias. Inside an UPDATE whose first table is the parent, it uses schema and table name instead,
 * unless an enclosing scope lists that table. HtmlString splits the SqlString text at its last dot
 * for coloring, and Equals compares the parent and every metadata field.
 */
using System;
using System.Linq;

namespace DBOMSqlSharp
{
    /// <summary>
    /// The class of SQL table's columns.
    /// </summary>
    public class BaseSqlColumn : SqlExpression
    {
        /// <summary>
        /// Owning table, compared by reference in SqlString, so each table instance must hold its
        /// own column objects.
        /// </summary>
        private BaseSqlTable parent;
        private string _name;
        private int _maxLength;
        private int _precision;
        private string _collationName;
        private bool _isPrimaryKey;
        private bool _isNullable;
        private bool _isIdentity;
        private bool _isComputed;

        public string name 
        { 
            get 
            { 
                return _name; 
            } 
        }

        public int maxLength 
        { 
            get 
            { 
                return _maxLength; 
            } 
        }

        public int precision 
        { 
            get 
            { 
                return _precision; 
            } 
        }

        public string collationName 
        { 
            get 
            { 
                return _collationName; 
            } 
        }

        public bool isPrimaryKey 
        { 
            get 
            { 
                return _isPrimaryKey; 
            } 
        }

        public bool isNullable 
        { 
            get 
            { 
                return _isNullable; 
            } 
        }

        public bool isIdentity 
        { 
            get 
            { 
                return _isIdentity; 
            } 
        }

        public bool isComputed 
        { 
            get 
            { 
                return _isComputed; 
            } 
        }

        /// <summary>
        /// Constructor. Passes its parameters to its parent's constructor.
        /// </summary>
        public BaseSqlColumn()
            :
            base()
        {
        }

        public BaseSqlColumn(BaseSqlTable parent, string name, int maxLength, int precision, string collationName, bool isPrimaryKey, bool isNullable, bool isIdentity, bool isComputed)
            :
            this()
        {
            this.parent = parent;
            this._name = name;
            this._maxLength = maxLength;
            this._precision = precision;
            this._collationName = collationName;
            this._isPrimaryKey = isPrimaryKey;
            this._isNullable = isNullable;
            this._isIdentity = isIdentity;
            this._isComputed = isComputed;
        }

        /// <summary>
        /// Clones this object. Clones the references to the related objects.
        /// </summary>
        /// <returns>
        /// The cloned table object.
        /// </returns>
        public override object Clone()
        {
            // MemberwiseClone makes a shallow copy, so the clone points to the same parent table
            // and renders with the same qualifier.
            BaseSqlColumn c = (BaseSqlColumn)this.MemberwiseClone();
            return c;
        }

        /// <summary>
        /// Checks whether or not this object equals to the specified object.
        /// </summary>
        /// <param name="other">
        /// The object to check the equality.
        /// </param>
        /// <returns>
        /// True if the objects are equal, otherwise false.
        /// </returns>
        public override bool Equals(BaseSqlObject other)
        {
            bool b = base.Equals(other);
            // The cast is unconditional, so other must be a column. The && chain stops at the
            // first difference. The Value held by SqlColumn is not compared.
            BaseSqlColumn o = (BaseSqlColumn)other;
            return
                b &&
                SqlComparer.EqualObjects(this.Parent, o.Parent) &&
                this.name == o.name &&
                this.maxLength == o.maxLength &&
                this.precision == o.precision &&
                this.collationName == o.collationName &&
                this.isPrimaryKey == o.isPrimaryKey &&
                this.isNullable == o.isNullable &&
                this.isIdentity == o.isIdentity &&
                this.isComputed == o.isComputed;
        }

        public BaseSqlTable Parent
        {
            get
            {
                return parent;
            }
        }

        public override SqlTreeNode SqlNode
        {
            get
            {
                // Each read creates a new node for this column and appends it to Nodes, so reading
                // the property twice adds two nodes.
                SqlTreeNode n = new SqlTreeNode(null, this);
                Nodes.Add(n);
                return n;
            }
        }

        /// <summary>
        /// Gets the SQL code which returns the column.
        /// </summary>
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string s = "";
                if (ExecutionRoot is SqlUpdate)
                {
                    SqlUpdate query = (SqlUpdate)ExecutionRoot;
                    // The UPDATE's target is the first BaseSqlTable among the query's own data
                    // sources, and First throws if there is none.
                    BaseSqlTable targetTable = (BaseSqlTable)query.DataSources(false, new Type[] { typeof(BaseSqlTable) }).First();
                    if (ReferenceEquals(parent, targetTable))
                    {
                        // Default for a column of the target table: schema, table name and column,
                        // e.g. schema Sales and table SalesReason give Sales.SalesReason. followed
                        // by the column text.
                        s = parent.schema_name + "." + parent.name + "." + SqlCode.Column(name);
                        // Scopes are scanned in order, and the first one that contains the parent
                        // switches to the alias form. For the UPDATE itself only its From clause
                        // counts, because the target always appears among the query's data
                        // sources.
                        foreach (ISqlScope scope in ExecutionScopes)
                        {
                            if (ReferenceEquals(scope, query))
                            {
                                if (query.From != null && query.From.DataSources(false, new Type[] { typeof(BaseSqlTable) }).Any(t => ReferenceEquals(parent, t)))
                                {
                                    s = parent.AliasName + "." + SqlCode.Column(name);
                                    break;
                                }
                            }
                            else if (scope.DataSources(false, new Type[] { typeof(BaseSqlTable) }).Any(t => ReferenceEquals(parent, t)))
                            {
                                s = parent.AliasName + "." + SqlCode.Column(name);
                                break;
                            }
                        }
                    }
                }
                // Outside an UPDATE, or for a column of another table, s is still empty and the
                // alias form is used, e.g. alias T2 gives T2. followed by the column text.
                if (s == "") s = parent.AliasName + "." + SqlCode.Column(name);
                OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }

        public override string HtmlString
        {
            get
            {
                // The column as SqlString names it: by its table's alias, or inside an UPDATE by the
                // target table's name.
                string column = SqlCode.Column(name);
                string s = SqlString;
                // SqlString always ends with a dot and the column text, so dropping column.Length
                // + 1 characters leaves the qualifier. For "T2.X" with column "X", 4 - 1 - 1 = 2
                // characters give "T2".
                return SqlCodeHtml.Black(s.Substring(0, s.Length - column.Length - 1)) + ".".Gray() + SqlCodeHtml.Black(column);
            }
        }
    }
}

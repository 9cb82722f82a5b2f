/*
 * Represents a reference, from outside a sub query, to one of that sub query's result columns. The
 * column is identified either by a select-column parameter or by a plain name. Each instance is
 * built with exactly one of the two. SqlString turns the reference into "alias.column" text. In
 * the parameter case it searches the sub query's select list for the matching entry and carries
 * over any "as" alias that either side gives. HtmlString reuses that text, so both renderings
 * follow the same matching rules.
 */
using System;
using System.Linq;

namespace DBOMSqlSharp
{
    /// <summary>
    /// A sql sub query column, especially for internal purpose of package!
    /// </summary>
    public class SqlSubQueryColumn : SqlExpression
    {
        
        /// <summary>
        /// Only for chaining by the public constructors and by subclasses. It leaves query,
        /// parameter and name unset.
        /// </summary>
        protected SqlSubQueryColumn()
        {
        }
        /// <summary>
        /// Identifies the column by the select-column parameter. SqlString then requires the query
        /// to have an alias.
        /// </summary>
        public SqlSubQueryColumn(ISqlSelect query,SqlSelectColumn.Parameter columnParameter):this()
        {
            this.query = query;
            this.columnParameter = columnParameter;
            
            
        }
        /// <summary>
        /// Identifies the column by name. SqlString prefixes the query's alias when there is one.
        /// </summary>
        public SqlSubQueryColumn(ISqlSelect query, string columnName)
            : this()
        {
            this.query = query;
            this.columnName = columnName;
            
        }
        
        /// <summary>
        /// The copy shares the same Query and ColumnParameter instances with the original.
        /// </summary>
        public override object Clone()
        {
            SqlSubQueryColumn cloned = (SqlSubQueryColumn)MemberwiseClone();
            return cloned;
        }

        /// <summary>
        /// True when the base objects are equal and the queries compare equal through SqlComparer.
        /// In addition, either this parameter is non-null and equals the other's, or this name is
        /// non-null and equals the other's.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool res = base.Equals(other);
            var o = (SqlSubQueryColumn)other;
            return res 
                && SqlComparer.EqualObjects(this.Query, o.Query)
                && ((this.ColumnParameter != null && this.ColumnParameter.Equals(o.ColumnParameter))
                || (this.ColumnName != null && this.ColumnName == o.ColumnName));
            
        }
        private ISqlSelect query;
        public ISqlSelect Query
        {
            get { return query; }
        }
        
        private SqlSelectColumn.Parameter columnParameter;
        public SqlSelectColumn.Parameter ColumnParameter
        {
            get { return columnParameter; }
        }
        private string columnName;
        public string ColumnName
        {
            get { return columnName; }
        }

        /// <summary>
        /// Produces a leaf node with no children, so the sub query's own tree is not walked from
        /// here. Every read appends a new node to Nodes.
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                this.Nodes.Add(node);

                return node;
            }
        }
        
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this,EventArgs.Empty);

                string name = "";
                if (this.ColumnParameter != null)
                {

                    // The parameter form always writes "alias.", so an unaliased sub query cannot
                    // be referred to this way.
                    if (this.Query.AliasName == null) throw new ObjectNotReadyForTheProcessException("The sub query must have an alias.");

                    name = this.Query.AliasName;
                    SqlAs set, sel;
                    // Walks the select list in order and stops at the first entry that matches. If
                    // no entry matches, the result is the bare alias.
                    foreach (var spar in Query.SelectColumn.Columns)
                    {
                        // Plain column to plain column: both must be the same column class and
                        // compare equal. The result is "alias.name".
                        if (ColumnParameter.SqlObject.GetType() == spar.SqlObject.GetType()
                            && ColumnParameter.SqlObject.GetType().IsSubclassOf(typeof(BaseSqlColumn))
                            && ColumnParameter.SqlObject.Equals(spar.SqlObject))
                        {
                            name += "." + ((BaseSqlColumn)spar.SqlObject).name;
                            break;
                        }
                        else if(spar.SqlObject.GetType()==typeof(SqlAs))
                        {
                            
                            // The select list entry is aliased, so the outer reference has to use
                            // its alias, not the underlying expression.
                            set = (SqlAs)spar.SqlObject;
                            if (ColumnParameter.SqlObject.GetType()==typeof(SqlAs))
                            {
                                // Both sides are aliased over equal expressions. For example,
                                // entry "x as total" and parameter "x as t" give "q.total as t".
                                sel = (SqlAs)ColumnParameter.SqlObject;
                                if (sel.Expression.GetType() == set.Expression.GetType() && sel.Expression.Equals(set.Expression))
                                {
                                    name += "." + set.AsValue + " as " + sel.AsValue;
                                    break;
                                }
                            }
                            else if(ColumnParameter.SqlObject.GetType()==set.Expression.GetType() && ColumnParameter.SqlObject.Equals(set.Expression))
                            {
                                // The parameter is the bare expression behind the entry's alias.
                                // For example, entry "x as total" and parameter x give "q.total".
                                name += "." + set.AsValue;
                                break;
                            }
                        }
                        else if (ColumnParameter.SqlObject.GetType()==typeof(SqlAs) && spar.SqlObject.GetType().IsSubclassOf(typeof(BaseSqlColumn)))
                        {
                            // The parameter aliases a plain column of the sub query. For example,
                            // entry x and parameter "x as t" give "q.x as t".
                            sel = (SqlAs)ColumnParameter.SqlObject;
                            // The aliased column must be this very column, as in the branches above.
                            if (sel.Expression.GetType() == spar.SqlObject.GetType() && sel.Expression.Equals(spar.SqlObject))
                            {
                                name += "." + ((BaseSqlColumn)spar.SqlObject).name + " as " + sel.AsValue;
                                break;
                            }
                        }
                    }
                }
                else if(this.ColumnName!=null)
                {
                    // For set queries the alias is optional: without one, the bare name is used.
                    // Other queries always get the alias prefix.
                    if (Query.GetType().IsSubclassOf(typeof(SqlSet)))
                    {
                        if (this.Query.AliasName == null) name = ColumnName;
                        else name = this.Query.AliasName + "." + ColumnName;
                    }
                    else
                    name=this.Query.AliasName + "." + ColumnName;
                }

                OnSqlStringOut(this,EventArgs.Empty);

                return name;
            }
        }

        public override string HtmlString
        {
            get
            {
                // The name that SqlString gives, with its "as" as a keyword.
                return string.Join(SqlCodeHtml.Blue(1, "as", 1), SqlString.Split(new string[] { " as " }, StringSplitOptions.None).Select(name => SqlCodeHtml.Black(name)));
            }
        }
        
    }
}

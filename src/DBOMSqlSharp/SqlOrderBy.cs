/*
 * Represents an SQL ORDER BY clause as two parallel lists: the sort expressions, each wrapped in a
 * nested Parameter, and an OrderByType for each one. Every constructor, and the implicit
 * conversions from functions, arithmetic, columns, subquery columns, selects and collations, ends
 * in Add. Add appends to both lists together, which keeps them the same length and index-aligned.
 * The increment and decrement operators overwrite every direction at once. Rendering walks the two
 * lists in step and writes one tabbed line per column, followed by its direction keyword when that
 * keyword is not empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    /// <summary>
    /// Class used in order by condition in sql statements
    /// </summary>
    public class SqlOrderBy : BaseSqlObject
    {
        /// <summary>
        /// Index i of this list and of orderTypes describe the same sort key. Add appends to both,
        /// and ChangeAllOrderByType rewrites only the directions, in place.
        /// </summary>
        private List<Parameter> columns;
        private List<OrderByType> orderTypes;
        /// <summary>
        /// Creates both lists empty. Every public constructor chains here before adding anything.
        /// </summary>
        protected SqlOrderBy() : base() 
        { 
            columns = new List<Parameter>();
            orderTypes = new List<OrderByType>();
        }
        /// <summary>
        /// Gives each column OrderByType.Default, in argument order. Passing no arguments yields a
        /// clause with no columns. Parameter's implicit conversions let a column or function be
        /// passed straight in.
        /// </summary>
        public SqlOrderBy(params Parameter[] orderByColumns)
            : this()
        {            
            foreach (Parameter column in orderByColumns)
                Add(column, OrderByType.Default);
        }
        public SqlOrderBy(Parameter column, OrderByType orderType)
            : this()
        {            
            Add(column, orderType);
        }
        /// <summary>
        /// The two- to five-pair overloads chain through one another, so the pairs are added in
        /// argument order. For example, the three-pair form runs the two-pair form, which runs the
        /// one-pair form, and only then adds column3.
        /// </summary>
        public SqlOrderBy(Parameter column1, OrderByType orderType1, Parameter column2, OrderByType orderType2)
            : this(column1, orderType1)
        {
            Add(column2, orderType2);
        }
        public SqlOrderBy(Parameter column1, OrderByType orderType1, Parameter column2, OrderByType orderType2, Parameter column3, OrderByType orderType3)
            : this(column1, orderType1, column2, orderType2)
        {
            Add(column3, orderType3);
        }
        public SqlOrderBy(Parameter column1, OrderByType orderType1, Parameter column2, OrderByType orderType2, Parameter column3, OrderByType orderType3, Parameter column4, OrderByType orderType4)
            : this(column1, orderType1, column2, orderType2, column3, orderType3)
        {
            Add(column4, orderType4);
        }
        public SqlOrderBy(Parameter column1, OrderByType orderType1, Parameter column2, OrderByType orderType2, Parameter column3, OrderByType orderType3, Parameter column4, OrderByType orderType4, Parameter column5, OrderByType orderType5)
            : this(column1, orderType1, column2, orderType2, column3, orderType3, column4, orderType4)
        {
            Add(column5, orderType5);
        }
        /// <summary>
        /// Creates a copy of this instance
        /// </summary>
        public override object Clone()
        {
            // A plain MemberwiseClone would leave the clone sharing both lists with the original,
            // so fresh lists are created and filled. The Parameter objects themselves are still
            // shared, not cloned.
            SqlOrderBy clone = (SqlOrderBy)this.MemberwiseClone();
            clone.columns = new List<Parameter>();
            clone.Columns.AddRange(Columns);
            clone.orderTypes = new List<OrderByType>();
            clone.OrderTypes.AddRange(OrderTypes);
            return clone;
        }
        /// <summary>
        /// If the two instance holds the same values this method returns true
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            // Columns are compared position by position with SqlComparer, and directions with
            // default enum equality. The same keys in a different order therefore compare unequal.
            bool equals = base.Equals(other);
            SqlOrderBy otherOne = (SqlOrderBy)other;
            return equals && Enumerable.SequenceEqual(Columns, otherOne.Columns, new SqlComparer()) && Enumerable.SequenceEqual(OrderTypes, otherOne.OrderTypes);
        }
        /// <summary>
        /// Provides changing all of the order by types in this instance to asceding order
        /// </summary>
        public static SqlOrderBy operator ++(SqlOrderBy orderBy)
        {
            // Mutates the instance and returns that same reference. Both orderBy++ and ++orderBy
            // leave the original with Asc on every column.
            orderBy.ChangeAllOrderByType(OrderByType.Asc);
            return orderBy;
        }
        /// <summary>
        /// Provides changing all of the order by types in this instance to descending order
        /// </summary>
        public static SqlOrderBy operator --(SqlOrderBy orderBy)
        {
            // Same in-place pattern as ++, with Desc written to every entry.
            orderBy.ChangeAllOrderByType(OrderByType.Desc);
            return orderBy;
        }
        /// <summary>
        /// Each of these conversions wraps a single expression as a one-column clause with the
        /// Default direction. It does this by way of Parameter's conversion and the params
        /// constructor.
        /// </summary>
        public static implicit operator SqlOrderBy(BaseSqlFunction function)
        {
            return new SqlOrderBy(function);
        }
        public static implicit operator SqlOrderBy(SqlArithmetic arithmetic)
        {
            return new SqlOrderBy(arithmetic);
        }
        public static implicit operator SqlOrderBy(BaseSqlColumn column)
        {
            return new SqlOrderBy(column);
        }
        public static implicit operator SqlOrderBy(SqlSubQueryColumn column)
        {
            return new SqlOrderBy(column);
        }
        public static implicit operator SqlOrderBy(SqlSelect query)
        {
            return new SqlOrderBy(query);
        }
        public static implicit operator SqlOrderBy(SqlCollate collate)
        {
            return new SqlOrderBy(collate);
        }
        /// <summary>
        /// Returns a list of sql order by columns with their order types
        /// </summary>
        public List<Parameter> Columns { get { return columns; } }
        /// <summary>
        /// Returns the order types with the matching orders
        /// </summary>
        public List<OrderByType> OrderTypes { get { return orderTypes; } }
        /// <summary>
        /// Adds an order type and a sql order by column instance to the current instance
        /// </summary>
        public void Add(Parameter column, OrderByType orderType)
        {
            // Growing both lists in the same call is what keeps Columns[i] paired with
            // OrderTypes[i].
            Columns.Add(column);
            OrderTypes.Add(orderType);
        }
        /// <summary>
        /// Changes all of the order types in this instance to the given order type
        /// </summary>
        private void ChangeAllOrderByType(OrderByType orderType)
        {
            // Walks OrderTypes by index and writes through the backing field. The column list and
            // its order are untouched.
            for (int i = 0; i < OrderTypes.Count; i++)
            {
                orderTypes[i] = orderType;
            }
        }
        /// <summary>
        /// Collects parameters from every column in list order through SqlParametersOf.
        /// </summary>
        public override List<SqlParameter> SqlParameters { get { return SqlParametersOf(Columns.ToArray()); } }
        /// <summary>
        /// Provides putting nodes of columns into their proccessing tree's nodes
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                // One node stands for the whole clause, and each column's node becomes a child in
                // column order. A new node is appended to Nodes on every read.
                SqlTreeNode node = new SqlTreeNode(null, this);
                Nodes.Add(node);
                foreach (Parameter column in Columns)
                {
                    node.AddChild(column.SqlNode);
                }
                return node;
            }
        }
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // str starts empty so the first column gets no leading comma; every later column
                // is preceded by ",". Each column's text is prefixed with a newline and then
                // passed through LineTabed(1).
                string str = "";
                for (int i = 0; i < Columns.Count; i++)
                {
                    if (str.Length != 0) if (str.Length != 0) str += ",";
                    str += ("\n" + Columns[i].SqlString).LineTabed(1);
                    // A direction whose SqlString() is empty adds nothing, so that column ends
                    // bare. Otherwise one space and the keyword follow the column.
                    if (OrderTypes[i].SqlString() != "")
                        str += " " + OrderTypes[i].SqlString();
                }
                // The keyword is prepended only after the loop. With columns x and y in that
                // order, the text is "order by", then a tabbed line with x and a trailing comma,
                // then a tabbed line with y.
                str = "order by" + str;
                OnSqlStringOut(this, EventArgs.Empty);
                return str;
            }
        }
        public override string HtmlString
        {
            get
            {
                // Built as SqlString is, in the same rendering pass.
                OnSqlStringIn(this, EventArgs.Empty);
                string html = "";
                for (int i = 0; i < Columns.Count; i++)
                {
                    // As in SqlString, the comma goes before every column but the first, here
                    // rendered grey. The line break and tab come from HtmlCode helpers rather than
                    // LineTabed.
                    if (html.Length != 0) html += ",".Gray();
                    html += HtmlCode.Tab_After_br(HtmlCode.br() + Columns[i].HtmlString);
                    // The direction goes through SqlCodeHtml.Blue with a first argument of 1, with
                    // no literal space added as in the SQL form.
                    if (OrderTypes[i].SqlString() != "")
                        html += SqlCodeHtml.Blue(1, OrderTypes[i].SqlString());
                }
                // SqlCodeHtml.orderby supplies the keyword markup. As in SqlString, it is
                // prepended once the loop has finished.
                html = SqlCodeHtml.orderby() + html;
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
        /// <summary>
        /// Stores a sql function or a sql column in it to provide order by with those.
        /// </summary>
        public class Parameter : BaseSqlObject
        {
            /// <summary>
            /// The wrapped expression. Parameters, tree node, SQL text and HTML text are all
            /// forwarded to it.
            /// </summary>
            private BaseSqlObject sqlObject;
            /// <summary>
            /// Accepts any BaseSqlObject. The eight public overloads below cast their typed
            /// argument to reach it, which limits what outside code can wrap to those eight kinds.
            /// </summary>
            protected Parameter(BaseSqlObject sqlObject)
            {
                this.sqlObject = sqlObject;
            }
            public Parameter(SqlArithmetic arithmetic)
                : this((BaseSqlObject)arithmetic)
            { }
            public Parameter(BaseSqlFunction function)
                : this((BaseSqlObject)function)
            {

            }
            public Parameter(BaseSqlColumn column)
                : this((BaseSqlObject)column)
            {

            }
            public Parameter(SqlSubQueryColumn column)
                : this((BaseSqlObject)column)
            {

            }
            public Parameter(SqlSelect query)
                : this((BaseSqlObject)query)
            {

            }
            public Parameter(SqlAllColumns sqlAllColumns)
                : this((BaseSqlObject)sqlAllColumns)
            {

            }
            public Parameter(SqlAs sqlAs)
                : this((BaseSqlObject)sqlAs)
            {

            }
            public Parameter(SqlCollate collate)
                : this((BaseSqlObject)collate)
            { }
            /// <summary>
            /// Returns a clone instance of it
            /// </summary>
            public override object Clone()
            {
                // Shallow copy: the clone refers to the same wrapped expression.
                Parameter clone = (Parameter)this.MemberwiseClone();
                return clone;
            }
            /// <summary>
            /// If the two instance holds the same values this method returns true
            /// </summary>
            public override bool Equals(BaseSqlObject other)
            {
                bool equals = base.Equals(other);
                Parameter otherOne = (Parameter)other;
                // Two parameters are equal when the base check passes and their wrapped
                // expressions compare equal through SqlComparer.EqualObjects.
                return equals && SqlComparer.EqualObjects(SqlObject, otherOne.SqlObject);
            }
            /// <summary>
            /// Implicit conversions exist for six of the eight constructor kinds. SqlAllColumns and
            /// SqlAs need an explicit new Parameter(...).
            /// </summary>
            public static implicit operator Parameter(BaseSqlFunction function)
            {
                return new Parameter(function);
            }
            public static implicit operator Parameter(SqlArithmetic arithmetic)
            {
                return new Parameter(arithmetic);
            }
            public static implicit operator Parameter(BaseSqlColumn column)
            {
                return new Parameter(column);
            }
            public static implicit operator Parameter(SqlSubQueryColumn column)
            {
                return new Parameter(column);
            }
            public static implicit operator Parameter(SqlSelect query)
            {
                return new Parameter(query);
            }
            public static implicit operator Parameter(SqlCollate collate)
            {
                return new Parameter(collate);
            }
            public BaseSqlObject SqlObject { get { return sqlObject; } }
            public override List<SqlParameter> SqlParameters { get { return SqlParametersOf(SqlObject); } }
            /// <summary>
            /// Returns the wrapped expression's node directly, so no separate node for the
            /// Parameter enters the tree.
            /// </summary>
            public override SqlTreeNode SqlNode { get { SqlTreeNode node = SqlObject.SqlNode; return node; } }
            public override string SqlString { get { string str = SqlObject.SqlString; return str; } }
            public override string HtmlString { get { return SqlObject.HtmlString; } }
        }
    }
}

/*
 * Holds the assignment list of an UPDATE statement as two parallel lists, where column i is set to
 * value i. It renders that list as the "set" block in SQL text, in HTML or as a node tree. Pairs
 * come from chained constructors taking one to twelve pairs in argument order, or from Add, which
 * keeps both lists the same length and turns a null value into SQL null. The nested Parameter type
 * wraps one right-hand side. Its implicit conversions let callers pass plain numbers, strings,
 * dates or SQL expressions directly, and it forwards rendering, nodes and parameters to the
 * wrapped object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBOMSqlSharp;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    public class SqlUpdateSet:BaseSqlObject
    {
        #region Constructors

        /// <summary>
        /// Index i of columns and index i of values form one assignment. Both lists are exposed
        /// publicly, so code that adds to them directly must add to both, or the rendering loops
        /// index past the end of Values.
        /// </summary>
        List<BaseSqlColumn> columns;
        List<Parameter> values;
        /// <summary>
        /// Starts with two empty lists. An instance left empty renders its SqlString as "set\n"
        /// with no assignments.
        /// </summary>
        protected SqlUpdateSet():base()
        {
            columns = new List<BaseSqlColumn>();
            values = new List<Parameter>();
        }

        public SqlUpdateSet(BaseSqlColumn column, Parameter value)
            : this()
        {
            Add(column, value);
        }

        /// <summary>
        /// Each larger constructor chains to the one with one fewer pair and then adds its last
        /// pair. That keeps pairs in argument order, with column1 rendered first.
        /// </summary>
        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2)
            : this(column1, value1)
        {
            Add(column2, value2);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3)
            : this(column1, value1, column2, value2)
        {
            Add(column3, value3);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3, BaseSqlColumn column4, Parameter value4)
            : this(column1, value1, column2, value2, column3, value3)
        {
            Add(column4, value4);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3, BaseSqlColumn column4, Parameter value4, BaseSqlColumn column5, Parameter value5)
            : this(column1, value1, column2, value2, column3, value3, column4, value4)
        {
            Add(column5, value5);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3, BaseSqlColumn column4, Parameter value4, BaseSqlColumn column5, Parameter value5, BaseSqlColumn column6, Parameter value6)
            : this(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5)
        {
            Add(column6, value6);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3, BaseSqlColumn column4, Parameter value4, BaseSqlColumn column5, Parameter value5, BaseSqlColumn column6, Parameter value6, BaseSqlColumn column7, Parameter value7)
            : this(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6)
        {
            Add(column7, value7);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3, BaseSqlColumn column4, Parameter value4, BaseSqlColumn column5, Parameter value5, BaseSqlColumn column6, Parameter value6, BaseSqlColumn column7, Parameter value7, BaseSqlColumn column8, Parameter value8)
            : this(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7)
        {
            Add(column8, value8);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3, BaseSqlColumn column4, Parameter value4, BaseSqlColumn column5, Parameter value5, BaseSqlColumn column6, Parameter value6, BaseSqlColumn column7, Parameter value7, BaseSqlColumn column8, Parameter value8, BaseSqlColumn column9, Parameter value9)
            : this(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7, column8, value8)
        {
            Add(column9, value9);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3, BaseSqlColumn column4, Parameter value4, BaseSqlColumn column5, Parameter value5, BaseSqlColumn column6, Parameter value6, BaseSqlColumn column7, Parameter value7, BaseSqlColumn column8, Parameter value8, BaseSqlColumn column9, Parameter value9, BaseSqlColumn column10, Parameter value10)
            : this(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7, column8, value8, column9, value9)
        {
            Add(column10, value10);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3, BaseSqlColumn column4, Parameter value4, BaseSqlColumn column5, Parameter value5, BaseSqlColumn column6, Parameter value6, BaseSqlColumn column7, Parameter value7, BaseSqlColumn column8, Parameter value8, BaseSqlColumn column9, Parameter value9, BaseSqlColumn column10, Parameter value10, BaseSqlColumn column11, Parameter value11)
            : this(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7, column8, value8, column9, value9, column10, value10)
        {
            Add(column11, value11);
        }

        public SqlUpdateSet(BaseSqlColumn column1, Parameter value1, BaseSqlColumn column2, Parameter value2, BaseSqlColumn column3, Parameter value3, BaseSqlColumn column4, Parameter value4, BaseSqlColumn column5, Parameter value5, BaseSqlColumn column6, Parameter value6, BaseSqlColumn column7, Parameter value7, BaseSqlColumn column8, Parameter value8, BaseSqlColumn column9, Parameter value9, BaseSqlColumn column10, Parameter value10, BaseSqlColumn column11, Parameter value11, BaseSqlColumn column12, Parameter value12)
            : this(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7, column8, value8, column9, value9, column10, value10, column11, value11)
        {
            Add(column12, value12);
        } 
        #endregion

        #region Overides

        /// <summary>
        /// Gives the copy its own two lists holding the same elements. Add on the clone then leaves
        /// this instance unchanged, while the column and value objects stay shared.
        /// </summary>
        public override object Clone()
        {
            var c = (SqlUpdateSet)MemberwiseClone();
            c.columns = new List<BaseSqlColumn>(); c.Columns.AddRange(Columns);
            c.values = new List<Parameter>(); c.Values.AddRange(Values);
            return c;
        }


        public override bool Equals(BaseSqlObject other)
        {
            var b = base.Equals(other);
            // other must be a SqlUpdateSet or null. The cast runs before b is tested and throws
            // for any other type.
            var o = (SqlUpdateSet)other;
            // Order matters: a=1, b=2 does not equal b=2, a=1, because both lists are compared
            // position by position with SqlComparer.
            return b && Columns.SequenceEqual(o.Columns, new SqlComparer()) && Values.SequenceEqual(o.Values, new SqlComparer());
        }

        public List<BaseSqlColumn> Columns
        {
            get { return columns; }
        }

        public List<Parameter> Values
        {
            get { return values; }
        }

        /// <summary>
        /// Appends to both lists together, which keeps them the same length.
        /// </summary>
        public void Add(BaseSqlColumn column, Parameter value)
        {
            Columns.Add(column);
            // Only a null Parameter reference is replaced, by a SqlNull wrapped as a Parameter. A
            // null string variable first goes through the string conversion and arrives as a
            // Parameter around SqlString(null).
            Values.Add(value ?? (Parameter)(BaseSqlDataType)new SqlNull());
        }


        public override List<SqlParameter> SqlParameters
        {
            // Parameters are gathered from the values only, in assignment order. The columns
            // contribute none.
            get { return SqlParametersOf(Values.ToArray()); }
        }

        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                // Each read builds a new node and appends it to the inherited Nodes list.
                Nodes.Add(node);
                for (int i = 0; i < Columns.Count; i++)
                {
                    // Children alternate column then value, so two assignments give four children
                    // in the order col1, val1, col2, val2.
                    node.AddChild(Columns[i].SqlNode);
                    node.AddChild(Values[i].SqlNode);
                }
                return node;
            }
        }



        public override string SqlString
        {
            get
            {

                OnSqlStringIn(this, EventArgs.Empty);
                // For pairs a=1 and b=2, the result is "set\n\t" + col(a) + " = " + v1 + ",\n\t" +
                // col(b) + " = " + v2, where col is SqlCode.Column applied to each column's name.
                var s = "set\n";
                for (int i = 0; i < Columns.Count; i++)
                {
                    // The separator goes before every pair except the first, so there is no
                    // trailing comma.
                    if (i != 0) s += ",\n";
                    // The column is written by name only, through SqlCode.Column. The value's text
                    // passes through LineTabed(1).
                    s += "\t" + SqlCode.Column(Columns[i].name) + " = " + Values[i].SqlString.LineTabed(1);
                }
                OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // Mirrors SqlString: the comma and the equals sign are grayed, and each value's
                // HTML passes through HtmlCode.Tab_After_br.
                var html = SqlCodeHtml.set() + HtmlCode.br();
                for (int i = 0; i < Columns.Count; i++)
                {
                    if (i != 0) html += ",".Gray() + HtmlCode.br();
                    html += HtmlCode.Tab() + SqlCodeHtml.InsertColumn(Columns[i]) + " " + "=".Gray() + " " + HtmlCode.Tab_After_br(Values[i].HtmlString);
                }
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
        #endregion Overides

        #region Conversions

        /// <summary>
        /// Wraps one SQL object that may stand on the right of an assignment. The public
        /// constructors and conversions decide which kinds of object are accepted.
        /// </summary>
        public class Parameter : BaseSqlObject
        {
            #region Constructor
            BaseSqlObject sqlObject;
            /// <summary>
            /// Accepts any BaseSqlObject but is protected, so outside code must use one of the
            /// typed constructors below.
            /// </summary>
            protected Parameter(BaseSqlObject sqlObject)
                : base()
            {
                this.sqlObject = sqlObject;
            }

            public Parameter(BaseSqlDataType dataType)
                : this((BaseSqlObject)dataType) { }

            public Parameter(SqlArithmetic arithmetic)
                : this((BaseSqlObject)arithmetic) { }

            public Parameter(BaseSqlFunction function)
                : this((BaseSqlObject)function) { }

            public Parameter(SqlSubQueryColumn column)
                : this((BaseSqlObject)column) { }

            public Parameter(SqlSelect query)
                : this((BaseSqlObject)query) { }

            public Parameter(SqlCollate collate)
                : this((BaseSqlObject)collate) { }

            public Parameter(SqlDefultValue defaultValue)
                : this((BaseSqlObject)defaultValue) { }

            /// <summary>
            /// Plain numbers, dates and strings are wrapped in SqlInt, SqlDouble, SqlDate or
            /// SqlString before storage.
            /// </summary>
            public Parameter(long i)
                : this((BaseSqlObject)new SqlInt(i)) { }

            public Parameter(double d)
                : this((BaseSqlObject)new SqlDouble(d)) { }

            public Parameter(DateTime d)
                : this((BaseSqlObject)new SqlDate(d)) { }
            public Parameter(string s)
                : this((BaseSqlObject)new SqlString(s)) { }
            #endregion

            #region Overides

            /// <summary>
            /// Shallow copy: the clone shares the wrapped object.
            /// </summary>
            public override object Clone()
            {
                var c = (Parameter)MemberwiseClone();
                return c;
            }

            public override bool Equals(BaseSqlObject other)
            {
                var b = base.Equals(other);
                var o = (Parameter)other;
                // Two parameters are equal when the base comparison holds and their wrapped
                // objects are equal under SqlComparer.EqualObjects.
                return b && SqlComparer.EqualObjects(SqlObject, o.SqlObject);
            }

            #endregion

            #region Operators

            /// <summary>
            /// These implicit conversions let callers pass values straight into SqlUpdateSet
            /// constructors and Add, as in new SqlUpdateSet(col, "x").
            /// </summary>
            public static implicit operator Parameter(BaseSqlDataType dataType)
            {
                return new Parameter(dataType);
            }

            public static implicit operator Parameter(SqlArithmetic arithmetic)
            {
                return new Parameter(arithmetic);
            }

            public static implicit operator Parameter(BaseSqlFunction function) { return new Parameter(function); }

            public static implicit operator Parameter(SqlSubQueryColumn column) { return new Parameter(column); }

            public static implicit operator Parameter(SqlSelect query) { return new Parameter(query); }

            public static implicit operator Parameter(SqlCollate collate) { return new Parameter(collate); }

            public static implicit operator Parameter(SqlDefultValue defaultValue) { return new Parameter(defaultValue); }

            /// <summary>
            /// An int argument such as 5 binds here rather than to the double conversion, because
            /// long is the more specific source type. It becomes SqlInt(5).
            /// </summary>
            public static implicit operator Parameter(long i) { return new Parameter(i); }

            public static implicit operator Parameter(double d) { return new Parameter(d); }

            public static implicit operator Parameter(DateTime d) { return new Parameter(d); }

            public static implicit operator Parameter(string s) { return new Parameter(s); }

            #endregion

            public BaseSqlObject SqlObject
            {
                get { return sqlObject; }
            }



            public override List<System.Data.SqlClient.SqlParameter> SqlParameters
            {
                // Only the wrapped object's parameters are returned.
                get { return SqlParametersOf(SqlObject); }
            }

            public override SqlTreeNode SqlNode
            {
                get
                {
                    // Returns the wrapped object's own node, so no node for the Parameter itself
                    // appears in the tree.
                    var node = SqlObject.SqlNode;
                    return node;
                }
            }

            public override string SqlString
            {
                get
                {
                    // The SQL text is exactly the wrapped object's text, with nothing added around
                    // it.
                    var s = SqlObject.SqlString;
                    return s;
                }
            }

            public override string HtmlString
            {
                get { return SqlObject.HtmlString; }
            }
        }

        #endregion Conversions
    }
}

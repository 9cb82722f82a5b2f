/*
 * Two list types model the parts of an INSERT statement: SqlInsertColumn holds the target columns
 * and SqlInsertValue holds the values to insert. Each value is a nested Parameter, which wraps one
 * BaseSqlObject and hands its SQL text, HTML text, tree node and SqlClient parameters to that
 * object. The list types build their output by looping over their items in order and adding
 * brackets, commas and line breaks. Each list's SqlString and HtmlString getters raise
 * OnSqlStringIn before building the text and OnSqlStringOut after it. Each SqlNode getter appends
 * its new node to Nodes.
 */
namespace DBOMSqlSharp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Ordered list of the columns an INSERT writes to, rendered as a bracketed, comma-separated
    /// list of column names.
    /// </summary>
    public class SqlInsertColumn : BaseSqlObject
    {
        /// <summary>
        /// Created by the protected constructor, so it exists before any Add call; the Columns
        /// getter hands out this same list.
        /// </summary>
        private List<BaseSqlColumn> columns;

        /// <summary>
        /// The public constructor chains here first, so the list is ready when its Add runs.
        /// </summary>
        protected SqlInsertColumn()
        {
            columns = new List<BaseSqlColumn>();
        }

        public SqlInsertColumn(params BaseSqlColumn[] columns)
            : this()
        {
            Add(columns);
        }

        /// <summary>
        /// Only the column list is carried over, into a new list, so adding to the clone's Columns
        /// leaves this object's list unchanged. The clone starts from a freshly constructed object,
        /// not a member-wise copy of this one.
        /// </summary>
        public override object Clone()
        {
            SqlInsertColumn sqlObj = new SqlInsertColumn();
            sqlObj.Columns.AddRange(Columns);
            return sqlObj;
        }

        /// <summary>
        /// The comparison depends on order: the same columns in another order, or one extra column,
        /// make the lists unequal; SqlComparer decides whether two columns match.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool nested_equality = base.Equals(other);
            SqlInsertColumn c = (SqlInsertColumn)other;
            return nested_equality &&
                Enumerable.SequenceEqual <BaseSqlColumn>(Columns, c.Columns, new SqlComparer());
        }

        /// <summary>
        /// Lets a single column stand wherever a column list is expected, giving a one-item list.
        /// </summary>
        public static implicit operator SqlInsertColumn(BaseSqlColumn column)
        {
            return new SqlInsertColumn(column);
        }

        /// <summary>
        /// Appends in the given order and keeps duplicates. A null array makes AddRange throw
        /// ArgumentNullException.
        /// </summary>
        public void Add(params BaseSqlColumn[] columns)
        {
            Columns.AddRange(columns);
        }

        /// <summary>
        /// Returns the live list, so changes made by callers show up in the rendered output and in
        /// Equals.
        /// </summary>
        public List<BaseSqlColumn> Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Every read creates a new node and appends it to Nodes, so reading the property twice
        /// records two nodes. The children follow the column order.
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                Nodes.Add(node);
                foreach (BaseSqlColumn c in Columns)
                {
                    node.AddChild(c.SqlNode);
                }
                return node;
            }
        }

        /// <summary>
        /// Example: columns named a and b give "a,\nb". A newline is put in front, the text is
        /// passed through LineTabed(1), and the result is wrapped in "(" and "\n)". An empty list
        /// still yields the brackets.
        /// </summary>
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, new EventArgs());
                string result = "";
                foreach (BaseSqlColumn c in Columns)
                {
                    if (result.Length != 0) result += ",\n";
                    // Only the column's name field is used, so any table prefix the column may
                    // have is not part of this list.
                    result += SqlCode.Column(c.name);
                }
                result = "(" + ("\n" + result).LineTabed(1) + "\n)";
                OnSqlStringOut(this, new EventArgs());
                return result;
            }
        }

        /// <summary>
        /// Builds the same list as SqlString, as HTML: grey commas, HTML line breaks and round
        /// brackets from SqlCodeHtml. It raises the same In/Out events.
        /// </summary>
        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, new EventArgs());
                string html = "";
                foreach (BaseSqlColumn c in Columns)
                {
                    if (html.Length != 0) html += ",".Gray() + HtmlCode.br();
                    html += SqlCodeHtml.InsertColumn(c);
                }
                html = SqlCodeHtml.InRoundBracketsLine(html);
                OnSqlStringOut(this, new EventArgs());
                return html;
            }
        }
    }

    /// <summary>
    /// Ordered list of the values of an INSERT, rendered as "values(...)" with one value on each
    /// line. A null passed to Add becomes a SqlNull entry.
    /// </summary>
    public class SqlInsertValue : BaseSqlObject
    {
        /// <summary>
        /// Add never stores null in it, because it puts a SqlNull in place of a null entry. Values
        /// returns this same list.
        /// </summary>
        private List<Parameter> values;

        protected SqlInsertValue()
        {
            values = new List<Parameter>();
        }

        public SqlInsertValue(params Parameter[] values)
            : this()
        {
            Add(values);
        }

        /// <summary>
        /// MemberwiseClone copies every field, and then values gets a new list. After that, adding
        /// to or removing from one object's list does not affect the other, although both still
        /// refer to the same Parameter objects.
        /// </summary>
        public override object Clone()
        {
            SqlInsertValue sqlObj = (SqlInsertValue)this.MemberwiseClone();
            sqlObj.values = new List<Parameter>();
            sqlObj.Values.AddRange(Values);
            return sqlObj;
        }

        /// <summary>
        /// The comparison depends on order, as in SqlInsertColumn: equal values in a different
        /// order make the lists unequal.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool nested_equality = base.Equals(other);
            SqlInsertValue c = (SqlInsertValue)other;
            return nested_equality &&
                Enumerable.SequenceEqual<Parameter>(Values, c.Values, new SqlComparer());
        }

        /// <summary>
        /// This and the following conversions let one value stand wherever a SqlInsertValue is
        /// expected. Each goes through the matching Parameter conversion and gives a one-item list.
        /// Parameter also accepts SqlSubQueryColumn and SqlSelect, which have no direct conversion
        /// here.
        /// </summary>
        public static implicit operator SqlInsertValue(BaseSqlDataType dataType)
        {
            return new SqlInsertValue((Parameter)dataType);
        }

        public static implicit operator SqlInsertValue(SqlArithmetic arithmetic)
        {
            return new SqlInsertValue((Parameter)arithmetic);
        }

        public static implicit operator SqlInsertValue(BaseSqlFunction function)
        {
            return new SqlInsertValue((Parameter)function);
        }

        public static implicit operator SqlInsertValue(SqlCollate collate)
        {
            return new SqlInsertValue((Parameter)collate);
        }

        public static implicit operator SqlInsertValue(SqlDefultValue defaultValue)
        {
            return new SqlInsertValue((Parameter)defaultValue);
        }

        /// <summary>
        /// An int argument also reaches this operator, since C# allows a standard int-to-long
        /// conversion before a user-defined one.
        /// </summary>
        public static implicit operator SqlInsertValue(Int64 i)
        {
            return new SqlInsertValue((Parameter)i);
        }

        public static implicit operator SqlInsertValue(double d)
        {
            return new SqlInsertValue((Parameter)d);
        }

        public static implicit operator SqlInsertValue(DateTime d)
        {
            return new SqlInsertValue((Parameter)d);
        }

        public static implicit operator SqlInsertValue(String s)
        {
            return new SqlInsertValue((Parameter)s);
        }

        public List<Parameter> Values
        {
            get
            {
                return values;
            }
        }

        /// <summary>
        /// Example: Add(5, null) stores the Parameter for 5 and then a SqlNull. A null array, as
        /// opposed to a null element, makes the foreach throw NullReferenceException.
        /// </summary>
        public void Add(params Parameter[] values)
        {
            foreach (Parameter o in values)
            {
                Values.Add(o ?? new SqlNull());
            }
        }

        /// <summary>
        /// Collects the parameters of every value, in list order, through SqlParametersOf.
        /// </summary>
        public override List<System.Data.SqlClient.SqlParameter> SqlParameters
        {
            get
            {
                return SqlParametersOf(Values.ToArray());
            }
        }

        /// <summary>
        /// Every read creates a new node and appends it to Nodes, as in SqlInsertColumn. The value
        /// nodes become its children in order.
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode node = new SqlTreeNode(null, this);
                Nodes.Add(node);
                for (int i = 0; i < Values.Count; i++)
                {
                    node.AddChild(Values[i].SqlNode);
                }
                return node;
            }
        }

        /// <summary>
        /// Example: two values rendering as A and B give "values(\n\t" + A.LineTabed(1) + ",\n\t" +
        /// B.LineTabed(1) + "\n)". An empty list gives "values(\n\n)".
        /// </summary>
        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, new EventArgs());
                string result = "values(\n";
                for (int i = 0; i < Values.Count; i++)
                {
                    if (i != 0)
                        result += ",\n";
                    // The tab indents the first line of the value, and LineTabed(1) is applied to
                    // the value's own text, which can span several lines, for example when the
                    // value is a subquery.
                    result += "\t" + Values[i].SqlString.LineTabed(1);
                }
                result += "\n)";
                OnSqlStringOut(this, new EventArgs());
                return result;
            }
        }

        /// <summary>
        /// HTML form of SqlString: a blue "values", grey brackets and commas, and HtmlCode tabs and
        /// breaks in the same places as the tabs and newlines of the SQL text.
        /// </summary>
        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, new EventArgs());
                string html = SqlCodeHtml.Blue("values") + "(".Gray() + HtmlCode.br();
                for (int i = 0; i < Values.Count; i++)
                {
                    if (i != 0)
                        html += ",".Gray() + HtmlCode.br();
                    html += HtmlCode.Tab() + HtmlCode.Tab_After_br(Values[i].HtmlString);
                }
                html += HtmlCode.br() + ")".Gray();
                OnSqlStringOut(this, new EventArgs());
                return html;
            }
        }

        /// <summary>
        /// Wraps one SQL object so that a value list can hold literals, expressions, functions,
        /// subqueries, collations and defaults side by side. Its SqlString, HtmlString, SqlNode and
        /// SqlParameters all come from the wrapped object.
        /// </summary>
        public class Parameter : BaseSqlObject
        {
            private BaseSqlObject sqlObject;

            /// <summary>
            /// Accepts any BaseSqlObject but is protected, so outside code is limited to the typed
            /// constructors and conversions below.
            /// </summary>
            protected Parameter(BaseSqlObject sqlObject)
            {
                this.sqlObject = sqlObject;
            }

            public Parameter(BaseSqlDataType dataType)
                : this((BaseSqlObject)dataType)
            {
            }

            public Parameter(SqlArithmetic arithmetic)
                : this((BaseSqlObject)arithmetic)
            {
            }

            public Parameter(BaseSqlFunction function) 
                : this((BaseSqlObject)function)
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

            public Parameter(SqlCollate collate) 
                : this((BaseSqlObject)collate)
            {
            }

            public Parameter(SqlDefultValue defaultValue) 
                : this((BaseSqlObject)defaultValue)
            {
            }

            /// <summary>
            /// This and the next three constructors wrap plain .NET values in SqlInt, SqlDouble,
            /// SqlDate and SqlString before storing them, so every Parameter holds a BaseSqlObject.
            /// </summary>
            public Parameter(Int64 i)
                : this((BaseSqlObject)new SqlInt(i))
            {
            }

            public Parameter(double d)
                : this((BaseSqlObject)new SqlDouble(d))
            {
            }

            public Parameter(DateTime d)
                : this((BaseSqlObject)new SqlDate(d))
            {
            }

            public Parameter(String s)
                : this((BaseSqlObject)new SqlString(s))
            {
            }

            /// <summary>
            /// Member-wise copy: the clone refers to the same wrapped object, which is not cloned
            /// itself.
            /// </summary>
            public override object Clone()
            {
                Parameter sqlObj = (Parameter)this.MemberwiseClone();
                return sqlObj;
            }

            /// <summary>
            /// After the base comparison, two parameters are equal when SqlComparer.EqualObjects
            /// finds their wrapped objects equal.
            /// </summary>
            public override bool Equals(BaseSqlObject other)
            {
                bool nested_equality = base.Equals(other);
                Parameter c = (Parameter)other;
                return nested_equality &&
                    SqlComparer.EqualObjects(SqlObject, c.SqlObject);
            }

            /// <summary>
            /// These conversions let the constructors' argument types be passed directly where a
            /// Parameter is expected, for example in SqlInsertValue.Add.
            /// </summary>
            public static implicit operator Parameter(BaseSqlDataType dataType)
            {
                return new Parameter(dataType);
            }

            public static implicit operator Parameter(SqlArithmetic arithmetic)
            {
                return new Parameter(arithmetic);
            }

            public static implicit operator Parameter(BaseSqlFunction function)
            {
                return new Parameter(function);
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

            public static implicit operator Parameter(SqlDefultValue defaultValue)
            {
                return new Parameter(defaultValue);
            }

            public static implicit operator Parameter(Int64 i)
            {
                return new Parameter(i);
            }

            public static implicit operator Parameter(double d)
            {
                return new Parameter(d);
            }

            public static implicit operator Parameter(DateTime d)
            {
                return new Parameter(d);
            }

            public static implicit operator Parameter(String s)
            {
                return new Parameter(s);
            }

            public BaseSqlObject SqlObject
            {
                get
                {
                    return sqlObject;
                }
            }

            /// <summary>
            /// Uses SqlParametersOf on the wrapped object alone.
            /// </summary>
            public override List<System.Data.SqlClient.SqlParameter> SqlParameters
            {
                get
                {
                    return SqlParametersOf(SqlObject);
                }
            }

            /// <summary>
            /// Returns the wrapped object's node and adds none of its own, so a value list's
            /// children are the wrapped objects' nodes.
            /// </summary>
            public override SqlTreeNode SqlNode
            {
                get
                {
                    SqlTreeNode node = SqlObject.SqlNode;
                    return node;
                }
            }

            /// <summary>
            /// Unlike the list types, it raises no OnSqlStringIn or OnSqlStringOut events and
            /// returns the wrapped text unchanged.
            /// </summary>
            public override string SqlString
            {
                get
                {
                    string result = SqlObject.SqlString;
                    return result;
                }
            }

            public override string HtmlString
            {
                get { return SqlObject.HtmlString; }
            }
        }
    }
}

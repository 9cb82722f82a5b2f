/*
 * Builds the nodes of a SQL expression tree, and each node renders both as SQL text and as
 * highlighted HTML. SqlExpression overloads the C# operators, so code such as col + 1, col == "x"
 * or col | "Alias" yields node objects like SqlAdd, SqlEqual or SqlAs and evaluates nothing. Long,
 * double, DateTime and string values convert implicitly to literal nodes. SqlOutputInserted and
 * SqlOutputDeleted refer to a column through the inserted or deleted prefix, and SqlOutput gathers
 * such values, each wrapped in its nested Parameter class, into an output clause. Apart from
 * Parameter, the concrete nodes raise OnSqlStringIn and OnSqlStringOut around building their SQL
 * text.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DBOMSqlSharp
{
    #region SqlDefultValue
    /// <summary>
    /// Leaf node for the SQL keyword default. It adds no fields to BaseSqlObject.
    /// </summary>
    public class SqlDefultValue : BaseSqlObject
    {
        public SqlDefultValue()
            : base()
        {
        }

        #region Overrides 

        /// <summary>
        /// A shallow copy is enough because the class holds no state of its own.
        /// </summary>
        public override object Clone()
        {
            SqlDefultValue theClone = (SqlDefultValue)MemberwiseClone();
            return theClone;
        }

        /// <summary>
        /// Equality rests entirely on base.Equals. The cast below still runs, so other must be a
        /// SqlDefultValue: an explicit cast from another runtime type throws InvalidCastException.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool equals = base.Equals(other);
            SqlDefultValue o = (SqlDefultValue)other;
            return equals;
        }

        /// <summary>
        /// Each read builds a new leaf node with no children and adds it to Nodes. Reading the
        /// property twice therefore leaves two entries there.
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode theNode = new SqlTreeNode(null, this);
                Nodes.Add(theNode);
                return theNode;
            }
        }

        public override string SqlString
        {
            get
            {

                // The In and Out calls bracket the text building. Keep them paired if the getter
                // gains more steps or an early return.
                OnSqlStringIn (this, EventArgs.Empty);
                string theSqlString = "default";
                OnSqlStringOut(this, EventArgs.Empty);
                return theSqlString;
            }
        }

        public override string HtmlString
        {
            // Unlike SqlString, this getter raises no In/Out events. It only wraps the same
            // keyword in SqlCodeHtml.Blue.
            get { return SqlCodeHtml.Blue("default"); }
        }

        #endregion Overrides
    }
    #endregion SqlDefultValue

    
    #region SqlExpression
    /// <summary>
    /// Base for nodes that produce a value. Every operator below passes its operands to the
    /// constructor of a new node and computes nothing in C#.
    /// </summary>
    public class SqlExpression : BaseSqlObject
    {
        public SqlExpression()
            : base()
        {
        }

        /// <summary>
        /// An int literal also takes this path, because int widens to long before the user-defined
        /// conversion applies. So 5 becomes a SqlInt.
        /// </summary>
        public static implicit operator SqlExpression(long i)
        {
            return new SqlInt(i);
        }

        public static implicit operator SqlExpression(double d)
        {
            return new SqlDouble(d);
        }

        public static implicit operator SqlExpression(DateTime d)
        {
            return new SqlDate(d);
        }

        /// <summary>
        /// Strings become literal nodes of the library's SqlString type, not plain C# strings.
        /// </summary>
        public static implicit operator SqlExpression(string s)
        {
            return new SqlString(s);
        }

        /// <summary>
        /// The pipe is used to build an alias, not a bitwise or. For example, expr | "Total" gives
        /// new SqlAs(expr, "Total").
        /// </summary>
        public static SqlAs operator |(SqlExpression left, string right)
        {
            return new SqlAs(left, right);
        }

        /// <summary>
        /// % builds a SqlLike node from both sides instead of taking a remainder.
        /// </summary>
        public static SqlLike operator %(SqlExpression left, SqlExpression right)
        {
	        return new SqlLike(left, right);
        }

        public static SqlLike operator %(string left, SqlExpression right)
        {
	        return new SqlLike(left, right);
        }

        public static SqlLike operator %(SqlExpression left, string right)
        {
	        return new SqlLike(left, right);
        }

        /// <summary>
        /// Unary +, - and ~ each wrap their single operand in a node of matching name.
        /// </summary>
        public static SqlPositive operator +(SqlExpression expression)
        {
	        return new SqlPositive(expression);
        }

        public static SqlNegative operator -(SqlExpression expression)
        {
	        return new SqlNegative(expression);
        }

        public static SqlBitNot operator ~(SqlExpression expression)
        {
	        return new SqlBitNot(expression);
        }

        /// <summary>
        /// Each binary family (+, -, *, /, ==, !=, &lt;, &gt;, &lt;=, &gt;=) has nine overloads: an
        /// expression with a long, double, DateTime or string on either side, plus expression with
        /// expression. Operand order is kept, so 10 - col builds SqlSubtract(10, col), not
        /// SqlSubtract(col, 10).
        /// </summary>
        public static SqlAdd operator +(SqlExpression left, long right)
        {
            return new SqlAdd(left, right);
        }

        public static SqlAdd operator +(long left, SqlExpression right)
        {
            return new SqlAdd(left, right);
        }

        public static SqlAdd operator +(SqlExpression left, double right)
        {
            return new SqlAdd(left, right);
        }

        public static SqlAdd operator +(double left, SqlExpression right)
        {
            return new SqlAdd(left, right);
        }

        public static SqlAdd operator +(SqlExpression left, DateTime right)
        {
            return new SqlAdd(left, right);
        }

        public static SqlAdd operator +(DateTime left, SqlExpression right)
        {
            return new SqlAdd(left, right);
        }

        public static SqlAdd operator +(SqlExpression left, string right)
        {
            return new SqlAdd(left, right);
        }

        public static SqlAdd operator +(string left, SqlExpression right)
        {
            return new SqlAdd(left, right);
        }

        public static SqlAdd operator +(SqlExpression left, SqlExpression right)
        {
            return new SqlAdd(left, right);
        }

        public static SqlSubtract operator -(SqlExpression left, long right)
        {
            return new SqlSubtract(left, right);
        }

        public static SqlSubtract operator -(long left, SqlExpression right)
        {
            return new SqlSubtract(left, right);
        }

        public static SqlSubtract operator -(SqlExpression left, double right)
        {
            return new SqlSubtract(left, right);
        }

        public static SqlSubtract operator -(double left, SqlExpression right)
        {
            return new SqlSubtract(left, right);
        }

        public static SqlSubtract operator -(SqlExpression left, DateTime right)
        {
            return new SqlSubtract(left, right);
        }

        public static SqlSubtract operator -(DateTime left, SqlExpression right)
        {
            return new SqlSubtract(left, right);
        }

        public static SqlSubtract operator -(SqlExpression left, string right)
        {
            return new SqlSubtract(left, right);
        }

        public static SqlSubtract operator -(string left, SqlExpression right)
        {
            return new SqlSubtract(left, right);
        }

        public static SqlSubtract operator -(SqlExpression left, SqlExpression right)
        {
            return new SqlSubtract(left, right);
        }

        public static SqlMultiply operator *(SqlExpression left, long right)
        {
	        return new SqlMultiply(left, right);
        }

        public static SqlMultiply operator *(long left, SqlExpression right)
        {
            return new SqlMultiply(left, right);
        }

        public static SqlMultiply operator *(SqlExpression left, double right)
        {
            return new SqlMultiply(left, right);
        }

        public static SqlMultiply operator *(double left, SqlExpression right)
        {
            return new SqlMultiply(left, right);
        }

        public static SqlMultiply operator *(SqlExpression left, DateTime right)
        {
            return new SqlMultiply(left, right);
        }

        public static SqlMultiply operator *(DateTime left, SqlExpression right)
        {
            return new SqlMultiply(left, right);
        }

        public static SqlMultiply operator *(SqlExpression left, string right)
        {
            return new SqlMultiply(left, right);
        }

        public static SqlMultiply operator *(string left, SqlExpression right)
        {
            return new SqlMultiply(left, right);
        }

        public static SqlMultiply operator *(SqlExpression left, SqlExpression right)
        {
	        return new SqlMultiply(left, right);
        }

        public static SqlDivide operator /(SqlExpression left, long right)
        {
            return new SqlDivide(left, right);
        }

        public static SqlDivide operator /(long left, SqlExpression right)
        {
            return new SqlDivide(left, right);
        }

        public static SqlDivide operator /(SqlExpression left, double right)
        {
            return new SqlDivide(left, right);
        }

        public static SqlDivide operator /(double left, SqlExpression right)
        {
            return new SqlDivide(left, right);
        }

        public static SqlDivide operator /(SqlExpression left, DateTime right)
        {
            return new SqlDivide(left, right);
        }

        public static SqlDivide operator /(DateTime left, SqlExpression right)
        {
            return new SqlDivide(left, right);
        }

        public static SqlDivide operator /(SqlExpression left, string right)
        {
            return new SqlDivide(left, right);
        }

        public static SqlDivide operator /(string left, SqlExpression right)
        {
            return new SqlDivide(left, right);
        }

        public static SqlDivide operator /(SqlExpression left, SqlExpression right)
        {
	        return new SqlDivide(left, right);
        }

        /// <summary>
        /// == and != return a SqlCompare node rather than a bool. So a == b on two expressions
        /// builds SQL and does not compare references; use object.ReferenceEquals to test identity.
        /// </summary>
        public static SqlCompare operator ==(SqlExpression left, long right)
        {
            return new SqlEqual(left, right);
        }

        public static SqlCompare operator ==(long left, SqlExpression right)
        {
            return new SqlEqual(left, right);
        }

        public static SqlCompare operator ==(SqlExpression left, double right)
        {
            return new SqlEqual(left, right);
        }

        public static SqlCompare operator ==(double left, SqlExpression right)
        {
            return new SqlEqual(left, right);
        }

        public static SqlCompare operator ==(SqlExpression left, DateTime right)
        {
            return new SqlEqual(left, right);
        }

        public static SqlCompare operator ==(DateTime left, SqlExpression right)
        {
            return new SqlEqual(left, right);
        }

        /// <summary>
        /// A null string on the right builds SqlIs_Null(left) in place of an equality node. Only
        /// this overload checks for null: a null string on the left goes through the overload below
        /// and still builds SqlEqual.
        /// </summary>
        public static SqlCompare operator ==(SqlExpression left, string right)
        {
            if (right == null) return new SqlIs_Null(left);
            return new SqlEqual(left, right);
        }

        public static SqlCompare operator ==(string left, SqlExpression right)
        {
            return new SqlEqual(left, right);
        }

        public static SqlCompare operator ==(SqlExpression left, SqlExpression right)
        {
	        return new SqlEqual(left, right);
        }

        public static SqlCompare operator !=(SqlExpression left, long right)
        {
            return new SqlNotEqual(left, right);
        }

        public static SqlCompare operator !=(long left, SqlExpression right)
        {
            return new SqlNotEqual(left, right);
        }

        public static SqlCompare operator !=(SqlExpression left, double right)
        {
            return new SqlNotEqual(left, right);
        }

        public static SqlCompare operator !=(double left, SqlExpression right)
        {
            return new SqlNotEqual(left, right);
        }

        public static SqlCompare operator !=(SqlExpression left, DateTime right)
        {
            return new SqlNotEqual(left, right);
        }

        public static SqlCompare operator !=(DateTime left, SqlExpression right)
        {
            return new SqlNotEqual(left, right);
        }

        /// <summary>
        /// As with ==, a null string on the right builds SqlIsNot_Null(left). A null on the left
        /// still builds SqlNotEqual.
        /// </summary>
        public static SqlCompare operator !=(SqlExpression left, string right)
        {
            if (right == null) return new SqlIsNot_Null(left);
            return new SqlNotEqual(left, right);
        }

        public static SqlCompare operator !=(string left, SqlExpression right)
        {
            return new SqlNotEqual(left, right);
        }

        public static SqlCompare operator !=(SqlExpression left, SqlExpression right)
        {
	        return new SqlNotEqual(left, right);
        }

        public static SqlCompare operator <(SqlExpression left, long right)
        {
            return new SqlLessThan(left, right);
        }

        public static SqlCompare operator <(long left, SqlExpression right)
        {
            return new SqlLessThan(left, right);
        }

        public static SqlCompare operator <(SqlExpression left, double right)
        {
            return new SqlLessThan(left, right);
        }

        public static SqlCompare operator <(double left, SqlExpression right)
        {
            return new SqlLessThan(left, right);
        }

        public static SqlCompare operator <(SqlExpression left, DateTime right)
        {
            return new SqlLessThan(left, right);
        }

        public static SqlCompare operator <(DateTime left, SqlExpression right)
        {
            return new SqlLessThan(left, right);
        }

        public static SqlCompare operator <(SqlExpression left, string right)
        {
            return new SqlLessThan(left, right);
        }

        public static SqlCompare operator <(string left, SqlExpression right)
        {
            return new SqlLessThan(left, right);
        }

        public static SqlCompare operator <(SqlExpression left, SqlExpression right)
        {
	        return new SqlLessThan(left, right);
        }

        public static SqlCompare operator >(SqlExpression left, long right)
        {
            return new SqlGreaterThan(left, right);
        }

        public static SqlCompare operator >(long left, SqlExpression right)
        {
            return new SqlGreaterThan(left, right);
        }

        public static SqlCompare operator >(SqlExpression left, double right)
        {
            return new SqlGreaterThan(left, right);
        }

        public static SqlCompare operator >(double left, SqlExpression right)
        {
            return new SqlGreaterThan(left, right);
        }

        public static SqlCompare operator >(SqlExpression left, DateTime right)
        {
            return new SqlGreaterThan(left, right);
        }

        public static SqlCompare operator >(DateTime left, SqlExpression right)
        {
            return new SqlGreaterThan(left, right);
        }

        public static SqlCompare operator >(SqlExpression left, string right)
        {
            return new SqlGreaterThan(left, right);
        }

        public static SqlCompare operator >(string left, SqlExpression right)
        {
            return new SqlGreaterThan(left, right);
        }

        public static SqlCompare operator >(SqlExpression left, SqlExpression right)
        {
	        return new SqlGreaterThan(left, right);
        }

        public static SqlCompare operator <=(SqlExpression left, long right)
        {
            return new SqlLessThanOrEqual(left, right);
        }

        public static SqlCompare operator <=(long left, SqlExpression right)
        {
            return new SqlLessThanOrEqual(left, right);
        }

        public static SqlCompare operator <=(SqlExpression left, double right)
        {
            return new SqlLessThanOrEqual(left, right);
        }

        public static SqlCompare operator <=(double left, SqlExpression right)
        {
            return new SqlLessThanOrEqual(left, right);
        }

        public static SqlCompare operator <=(SqlExpression left, DateTime right)
        {
            return new SqlLessThanOrEqual(left, right);
        }

        public static SqlCompare operator <=(DateTime left, SqlExpression right)
        {
            return new SqlLessThanOrEqual(left, right);
        }

        public static SqlCompare operator <=(SqlExpression left, string right)
        {
            return new SqlLessThanOrEqual(left, right);
        }

        public static SqlCompare operator <=(string left, SqlExpression right)
        {
            return new SqlLessThanOrEqual(left, right);
        }

        public static SqlCompare operator <=(SqlExpression left, SqlExpression right)
        {
	        return new SqlLessThanOrEqual(left, right);
        }

        public static SqlCompare operator >=(SqlExpression left, long right)
        {
            return new SqlGreaterThanOrEqual(left, right);
        }

        public static SqlCompare operator >=(long left, SqlExpression right)
        {
            return new SqlGreaterThanOrEqual(left, right);
        }

        public static SqlCompare operator >=(SqlExpression left, double right)
        {
            return new SqlGreaterThanOrEqual(left, right);
        }

        public static SqlCompare operator >=(double left, SqlExpression right)
        {
            return new SqlGreaterThanOrEqual(left, right);
        }

        public static SqlCompare operator >=(SqlExpression left, DateTime right)
        {
            return new SqlGreaterThanOrEqual(left, right);
        }

        public static SqlCompare operator >=(DateTime left, SqlExpression right)
        {
            return new SqlGreaterThanOrEqual(left, right);
        }

        public static SqlCompare operator >=(SqlExpression left, string right)
        {
            return new SqlGreaterThanOrEqual(left, right);
        }

        public static SqlCompare operator >=(string left, SqlExpression right)
        {
            return new SqlGreaterThanOrEqual(left, right);
        }

        public static SqlCompare operator >=(SqlExpression left, SqlExpression right)
        {
	        return new SqlGreaterThanOrEqual(left, right);
        }

        /// <summary>
        /// The SqlCollate receives a clone, not the caller's instance. Clone is virtual, so the
        /// copy is as deep as the Clone of the runtime type makes it.
        /// </summary>
        public SqlCollate Collate(SqlCollation collate)
        {
	        SqlExpression theSqlObject = (SqlExpression)Clone();
	        return new SqlCollate(theSqlObject, collate);
        }


        /// <summary>
        /// GetHashCode and Equals(object) only forward to the base. C# warns when a type defines ==
        /// and != without overriding both, and forwarding keeps object equality as BaseSqlObject
        /// defines it.
        /// </summary>
        public override int GetHashCode()
        {
	        return base.GetHashCode();
        }

        public override bool Equals(Object obj)
        {
	        return base.Equals(obj);
        }
    }
    #endregion SqlExpression

    
    #region SqlOutputDeleted
    /// <summary>
    /// Refers to a column through the deleted prefix. It holds only the column passed to the
    /// constructor.
    /// </summary>
    public class SqlOutputDeleted : SqlExpression
    {
        #region Member Variables

        private BaseSqlColumn column;

        #endregion Member Variables

        public SqlOutputDeleted(BaseSqlColumn column)
            : base()
        {
            this.column = column;
        }

        #region Overrides 

        /// <summary>
        /// MemberwiseClone copies the reference, so the clone and the original share one
        /// BaseSqlColumn.
        /// </summary>
        public override object Clone()
        {
            SqlOutputDeleted theClone = (SqlOutputDeleted)MemberwiseClone();
            return theClone;
        }

        /// <summary>
        /// Both base equality and column equality through SqlComparer.EqualObjects must hold. The
        /// cast runs whatever base.Equals returned, so other must be a SqlOutputDeleted.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool equals = base.Equals(other);
            SqlOutputDeleted o = (SqlOutputDeleted)other;
            bool b1 = SqlComparer.EqualObjects(this.Column, o.Column);
            return equals && b1;
        }

        public BaseSqlColumn Column
        {
            get
            {
                return column;
            }
        }

        /// <summary>
        /// Builds a node for this object, records it in Nodes and hangs the column's own node under
        /// it. Each read repeats all of this.
        /// </summary>
        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode theNode = new SqlTreeNode(null, this);
                Nodes.Add(theNode);
                theNode.AddChild(Column.SqlNode);
                return theNode;
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // Only Column.name is used, formatted by SqlCode.Column after the fixed deleted.
                // prefix.
                string theSqlString = "deleted." + SqlCode.Column(Column.name);
                OnSqlStringOut(this, EventArgs.Empty);
                return theSqlString;
            }
        }

        public override string HtmlString
        {
            // Same shape as the SQL text: a blue keyword, a gray dot, then the column markup from
            // SqlCodeHtml.InsertColumn. No In/Out events are raised here.
            get { return SqlCodeHtml.Blue("deleted") + ".".Gray() + SqlCodeHtml.InsertColumn(Column); }
        }

        #endregion Overrides
    }
    #endregion SqlOutputDeleted

    
    #region SqlOutputInserted
    /// <summary>
    /// Mirror of SqlOutputDeleted, differing only in the inserted prefix in both the SQL and HTML
    /// text.
    /// </summary>
    public class SqlOutputInserted : SqlExpression
    {
        #region Member Variables

        private BaseSqlColumn column;

        #endregion Member Variables

        public SqlOutputInserted(BaseSqlColumn column)
            : base()
        {
            this.column = column;
        }

        #region Overrides 

        public override object Clone()
        {
            // Shallow copy: the clone shares the column with the original.
            SqlOutputInserted theClone = (SqlOutputInserted)MemberwiseClone();
            return theClone;
        }

        /// <summary>
        /// The cast runs regardless of base.Equals, so other must be a SqlOutputInserted.
        /// </summary>
        public override bool Equals(BaseSqlObject other)
        {
            bool equals = base.Equals(other);
            SqlOutputInserted o = (SqlOutputInserted)other;
            bool b1 = SqlComparer.EqualObjects(this.Column, o.Column);
            return equals && b1;
        }

        public BaseSqlColumn Column
        {
            get
            {
                return column;
            }
        }

        public override SqlTreeNode SqlNode
        {
            get
            {
                SqlTreeNode theNode = new SqlTreeNode(null, this);
                Nodes.Add(theNode);
                theNode.AddChild(Column.SqlNode);
                return theNode;
            }
        }

        public override string SqlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string theSqlString = "inserted." + SqlCode.Column(Column.name);
                OnSqlStringOut(this, EventArgs.Empty);
                return theSqlString;
            }
        }

        public override string HtmlString
        {
            get { return SqlCodeHtml.Blue("inserted") + ".".Gray() + SqlCodeHtml.InsertColumn(Column); }
        }

        #endregion Overrides
    }
    #endregion SqlOutputInserted

    #region SqlOutput
    /// <summary>
    /// Holds an ordered list of Parameter entries and renders them as one output clause, one entry
    /// per line.
    /// </summary>
    public class SqlOutput : BaseSqlObject
    {
        #region Member Variables

        /// <summary>
        /// Add replaces null entries with SqlNull. Code that adds through the Columns list directly
        /// skips that step.
        /// </summary>
        private List<Parameter> columns;

        #endregion Member Variables

        /// <summary>
        /// Only creates the empty list. Clone uses this constructor to start its copy.
        /// </summary>
        protected SqlOutput() :
            base()
        {
	        columns = new List<Parameter>();
        }

        /// <summary>
        /// Entries keep the order given, and both the SQL text and Equals depend on that order.
        /// </summary>
        public SqlOutput(params Parameter[] columns) :
            this()
        {
	        Add(columns);
        }

        #region Overrides 

        public override object Clone()
        {
            // The clone gets a new list holding the same Parameter instances. Adding or removing
            // entries on one leaves the other alone, but a change to a shared Parameter shows in
            // both.
            SqlOutput theClone = new SqlOutput(); 
            theClone.Columns.AddRange(Columns);
            return theClone;
        }

        public override bool Equals(BaseSqlObject other)
        {
            bool equals = base.Equals(other);
            SqlOutput o = (SqlOutput)other;
            // SequenceEqual with SqlComparer compares entry by entry, in order. The same columns
            // in another order, or one extra column, make the outputs unequal.
            bool b1 = this.Columns.SequenceEqual(o.Columns, new SqlComparer());
            return equals && b1;
        }

        /// <summary>
        /// Belli kolonlar seçilip sonuç olarak tablo oluşturulursa
        /// kolon isimlerine karşılık gelen nesneler
        /// </summary>
        public List<Parameter> Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// Columns.Add
        /// </summary>
        public void Add(params Parameter[] columns)
        {
	        foreach(Parameter column in columns)
	        {
                // A null entry becomes a SqlNull, reaching the list through an implicit conversion
                // to Parameter. The rendering loops can then call members on every entry.
                this.Columns.Add(column ?? new SqlNull());
	        }
        }

        public override List<SqlParameter> SqlParameters
        {
	        get
	        {
		        // Collects the SqlParameter objects of all entries through SqlParametersOf.
		        return SqlParametersOf(Columns.ToArray());
	        }
        }

        public override SqlTreeNode SqlNode
        {
            get
            {
                // One parent node gets each entry's node as a child, in list order. A Parameter
                // adds its wrapped object's node directly.
                SqlTreeNode theNode = new SqlTreeNode(null, this);
                Nodes.Add(theNode);
                foreach (Parameter column in this.Columns)
                {
                    theNode.AddChild(column.SqlNode);
                }
                return theNode;
            }
        }

        public override string SqlString
        {
            get
            {
	            OnSqlStringIn(this, EventArgs.Empty);

	            string theSqlString = "";
	            foreach(Parameter column in Columns)
	            {
		            // The length test keeps a separator from coming before the first entry.
		            // Entries rendering as a and b join to "a,\nb".
		            if(theSqlString.Length != 0) theSqlString += ",\n";
		            theSqlString += column.SqlString;
	            }

                // A newline is put before the joined list, LineTabed(1) is applied, and "output"
                // is placed in front. With no entries, only "output" and the processed newline
                // remain.
                theSqlString = "output" + ("\n" + theSqlString).LineTabed(1);
	            OnSqlStringOut(this, EventArgs.Empty);
	            return theSqlString;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string html = "";
                foreach (Parameter column in Columns)
                {
                    // Same joining rule as the SQL text, with a gray comma and an HTML line break
                    // as the separator.
                    if (html.Length != 0) html += ",".Gray() + HtmlCode.br();
                    html += column.HtmlString;
                }
                html = SqlCodeHtml.Blue("output") + HtmlCode.Tab_After_br(HtmlCode.br() + html);
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }

        #endregion Overrides

        #region Parameter Class

        /// <summary>
        /// Lets SqlOutput hold either an expression or an alias in one list. The public
        /// constructors and implicit conversions accept only a SqlExpression or a SqlAs, while the
        /// protected constructor takes any BaseSqlObject.
        /// </summary>
        public class Parameter : BaseSqlObject
        {
            #region Member Variables

            private BaseSqlObject sqlObject;

            #endregion Member Variables

            protected Parameter(BaseSqlObject sqlObject)
                : base()
            {
	            this.sqlObject = sqlObject;
            }

            public Parameter(SqlExpression expression)
                : this((BaseSqlObject)expression)
            {
            }

            public Parameter(SqlAs sqlAs)
                : this((BaseSqlObject)sqlAs)
            {
            }

            #region Overrides 

            public override object Clone()
            {
                // Shallow copy: the clone wraps the same sqlObject.
                Parameter theClone = (Parameter)MemberwiseClone();
                return theClone;
            }

            public override bool Equals(BaseSqlObject other)
            {
                bool equals = base.Equals(other);
                Parameter o = (Parameter)other;
                // As in the other nodes, the cast runs regardless of base.Equals, so other must be
                // a Parameter.
                bool b1 = SqlComparer.EqualObjects(this.SqlObject, o.SqlObject);
                return equals && b1;
            }


            /// <summary>
            /// These conversions let callers pass expressions or SqlAs nodes straight to new
            /// SqlOutput(...) or Add without writing new Parameter(...).
            /// </summary>
            public static implicit operator Parameter(SqlExpression expression)
            {
	            return new Parameter(expression);
            }

            public static implicit operator Parameter(SqlAs sqlAs)
            {
	            return new Parameter(sqlAs);
            }

            /// <summary>
            /// yazılacak SqlExpression nesnesi
            /// </summary>
            public BaseSqlObject SqlObject
            {
                get
                {
                    return sqlObject;
                }
            }

            public override List<SqlParameter> SqlParameters
            {
	            get
	            {
		            // Parameters come from the wrapped object alone.
		            return SqlParametersOf(new IBaseSqlObject[]{ SqlObject });
	            }
            }

            public override SqlTreeNode SqlNode
            {
                get
                {
                    // Returns the wrapped object's node as it is. No node is added for the
                    // Parameter and nothing is recorded in its own Nodes.
                    SqlTreeNode theNode = SqlObject.SqlNode;
                    return theNode;
                }
            }

            public override string SqlString
            {
	            get
	            {
                    // Delegates to the wrapped object and raises no OnSqlStringIn or
                    // OnSqlStringOut of its own.
                    string theSqlString = SqlObject.SqlString;
		            return theSqlString;
	            }
            }

            public override string HtmlString
            {
                get { return SqlObject.HtmlString; }
            }

            #endregion Overrides
        }
        #endregion Parameter Class
    }
    #endregion SqlOutput
}

/*
 * Builds the GROUP BY clause of generated SQL as a small object tree. SqlGroupBy holds a list of
 * items and writes them after its keyword. The nested Cube, RollUp and GroupingSets write their
 * own keyword with their items in parentheses, and GroupedColumns writes bare parentheses. Each
 * clause type has its own nested Parameter wrapper, and that wrapper's constructors and implicit
 * conversions decide which items may sit inside which clause, so a disallowed nesting does not
 * compile. Text is built on demand: SqlString reads ColumnsString, HtmlString reads
 * base.HtmlString, and every ColumnsString override here calls OnSqlStringIn before and
 * OnSqlStringOut after base.ColumnsString.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    /// <summary>
    /// <para>
    /// Represents a 'group by' clause and send the collected list of Column names to <see cref="Parent"/> query.
    /// </para>
    /// </summary>
    public class SqlGroupBy : BaseSqlGroupBy
    {
        /// <summary>
        /// Protected, so outside code builds a clause through the params constructor or one of the
        /// implicit conversions below.
        /// </summary>
        protected SqlGroupBy() { }

        /// <summary>
        /// Each argument is a SqlGroupBy.Parameter, so a column, function, arithmetic, sub-query
        /// column, select, collate, Cube, RollUp or GroupingSets value can be passed directly and
        /// is converted by that type's implicit operators. A GroupedColumns value has no such
        /// conversion and cannot be passed here.
        /// </summary>
        public SqlGroupBy(params Parameter[] columns)
            : base(columns)
        { }

        /// <summary>
        /// Each conversion wraps a single item in a new one-item clause, so a bare item can stand
        /// where a SqlGroupBy is expected. For example, assigning a column a yields a clause whose
        /// Columns hold only a.
        /// </summary>
        public static implicit operator SqlGroupBy(SqlArithmetic arithmetic)
        {
            return new SqlGroupBy(arithmetic);
        }

        public static implicit operator SqlGroupBy(BaseSqlFunction function)
        {
            return new SqlGroupBy(function);
        }

        public static implicit operator SqlGroupBy(BaseSqlColumn column)
        {
            return new SqlGroupBy(column);
        }

        public static implicit operator SqlGroupBy(SqlSubQueryColumn column)
        {
            return new SqlGroupBy(column);
        }

        /// <summary>
        /// A select is accepted as a grouping item and goes through the same one-item wrapping as a
        /// column.
        /// </summary>
        public static implicit operator SqlGroupBy(SqlSelect query)
        {
            return new SqlGroupBy(query);
        }

        public static implicit operator SqlGroupBy(SqlCollate collate)
        {
            return new SqlGroupBy(collate);
        }

        /// <summary>
        /// Cube, RollUp and GroupingSets convert the same way, giving a clause whose only item is
        /// that construct.
        /// </summary>
        public static implicit operator SqlGroupBy(Cube cube)
        {
            return new SqlGroupBy(cube);
        }

        public static implicit operator SqlGroupBy(RollUp rollUp)
        {
            return new SqlGroupBy(rollUp);
        }

        public static implicit operator SqlGroupBy(GroupingSets groupingSets)
        {
            return new SqlGroupBy(groupingSets);
        }

        /// <summary>
        /// Summarizes the result set and supplies totals for every possible combination of the specified columns or expressions.
        /// </summary>
        /// <returns></returns>
        public SqlGroupBy WithCube()
        {
            // The enclosing class cannot reach Cube's protected parameterless constructor, so this
            // binds to the public params constructor with an empty array, and the Cube starts with
            // no items.
            var c = new Cube();
            // The current items are added to the Cube's list. This clause is only read, so it
            // keeps its flat list and can still be rendered on its own.
            c.Columns.AddRange(Columns);
            // The result is a separate clause whose single item is the Cube. Items a and b
            // therefore end up inside the cube construct instead of directly after the group by
            // keyword.
            return new SqlGroupBy(c);
        }

        /// <summary>
        /// Summarizes the result set and provides extra rows for the subtotals along with a grand total row. 
        /// </summary>
        /// <returns></returns>
        public SqlGroupBy WithRollUp()
        {
            // Same pattern as WithCube: an empty RollUp receives the current items and becomes the
            // only item of a new clause.
            var c = new RollUp();
            c.Columns.AddRange(Columns);
            return new SqlGroupBy(c);
        }

        /// <summary>
        /// Specifies multiple groupings in the GROUP BY clause, generating a single result set. GROUPING SETS can only be specified in a SELECT statement or subquery.
        /// </summary>
        /// <returns></returns>
        public SqlGroupBy WithGroupingSets()
        {
            // Same pattern again, but each current item becomes one separate entry of the grouping
            // sets. Items a and b give two sets unless they were first put into a GroupedColumns.
            var c = new GroupingSets();
            c.Columns.AddRange(Columns);
            return new SqlGroupBy(c);
        }

        /// <summary>
        /// Appends to this clause in place, unlike WithCube, which returns a new clause. One clause
        /// can therefore mix plain items with several cube, rollup or grouping-sets items.
        /// </summary>
        public void AddCube(Cube cube)
        {
            Columns.Add(cube);
        }

        /// <summary>
        /// In-place append of a RollUp, as with AddCube.
        /// </summary>
        public void AddRollUp(RollUp rollUp)
        {
            Columns.Add(rollUp);
        }

        /// <summary>
        /// In-place append of a GroupingSets, as with AddCube.
        /// </summary>
        public void AddGroupingSets(GroupingSets groupingSets)
        {
            Columns.Add(groupingSets);
        }

        /// <summary>
        /// OnSqlStringIn runs with this object and EventArgs.Empty before base.ColumnsString, and
        /// OnSqlStringOut runs after it. There is no try/finally, so if the base rendering throws,
        /// the Out call is skipped. Keep the base call between the two calls.
        /// </summary>
        public override string ColumnsString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                string s = base.ColumnsString;
                OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }

        public override string SqlString
        {
            get
            {
                // The keyword is written first with no trailing space, because the item text is
                // joined after a line break.
                var s = "group by";
                // The newline is prefixed before LineTabed(1) runs, so the item text starts on the
                // line after the keyword and LineTabed receives that break as part of its input.
                s += ("\n" + ColumnsString).LineTabed(1);
                return s;
            }
        }

        public override string HtmlString
        {
            // HTML is built from base.HtmlString rather than from this class's ColumnsString
            // override, so this path does not pass through the In and Out calls made above.
            get { return SqlCodeHtml.groupby() + HtmlCode.Tab_After_br(HtmlCode.br() + base.HtmlString); }
        }

        /// <summary>
        /// Grouped by columns, by brackets.
        /// </summary>
        public class GroupedColumns : BaseSqlGroupBy
        {
            /// <summary>
            /// Public, unlike the parameterless constructors of the other clause types here, so
            /// outside code may create a group with no items.
            /// </summary>
            public GroupedColumns() { }

            /// <summary>
            /// Items are GroupedColumns.Parameter values: the six basic kinds plus Cube and RollUp.
            /// GroupingSets and another GroupedColumns are not accepted.
            /// </summary>
            public GroupedColumns(params Parameter[] columns)
                : base(columns)
            { }

            /// <summary>
            /// Each conversion turns one basic item into a one-item group. Cube and RollUp have no
            /// direct conversion to a group and must go through the constructor.
            /// </summary>
            public static implicit operator GroupedColumns(SqlArithmetic arithmetic)
            {
                return new GroupedColumns(arithmetic);
            }

            public static implicit operator GroupedColumns(BaseSqlFunction function)
            {
                return new GroupedColumns(function);
            }

            public static implicit operator GroupedColumns(BaseSqlColumn column)
            {
                return new GroupedColumns(column);
            }

            public static implicit operator GroupedColumns(SqlSubQueryColumn column)
            {
                return new GroupedColumns(column);
            }

            public static implicit operator GroupedColumns(SqlSelect query)
            {
                return new GroupedColumns(query);
            }

            public static implicit operator GroupedColumns(SqlCollate collate)
            {
                return new GroupedColumns(collate);
            }

            /// <summary>
            /// Same In, base, Out order as the outer clause's ColumnsString.
            /// </summary>
            public override string ColumnsString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    string s = base.ColumnsString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return s;
                }
            }

            public override string SqlString
            {
                get
                {
                    // No keyword is written; the items are only wrapped by InRoundBrackets. This
                    // is what lets a group stand as a single entry inside Cube, RollUp or
                    // GroupingSets.
                    return ColumnsString.InRoundBrackets();
                }
            }

            public override string HtmlString
            {
                // The HTML form likewise puts base.HtmlString in round brackets with no keyword.
                get { return SqlCodeHtml.InRoundBrackets(base.HtmlString); }
            }

            /// <summary>
            /// A parameter to GroupedColumns.
            /// </summary>
            public new class Parameter : BaseSqlObject
            {
                /// <summary>
                /// The wrapped item. It is assigned only in the constructor and exposed read-only
                /// through SqlObject, so the reference is fixed once the wrapper exists.
                /// </summary>
                private BaseSqlObject sqlObject;

                /// <summary>
                /// Every public constructor casts its argument to BaseSqlObject so that overload
                /// resolution picks this constructor. Without the cast, the call would bind to the
                /// public overload for the argument's own type, which would call itself.
                /// </summary>
                protected Parameter(BaseSqlObject sqlObject)
                {
                    this.sqlObject = sqlObject;
                }

                /// <summary>
                /// The public constructors list the kinds a group may hold. GroupingSets and
                /// GroupedColumns are absent, so neither can be nested inside a group.
                /// </summary>
                public Parameter(SqlArithmetic arithmetic)
                    : this((BaseSqlObject)arithmetic)
                { }

                public Parameter(BaseSqlFunction function)
                    : this((BaseSqlObject)function)
                { }

                public Parameter(BaseSqlColumn column)
                    : this((BaseSqlObject)column)
                { }

                public Parameter(SqlSubQueryColumn column)
                    : this((BaseSqlObject)column)
                { }

                public Parameter(SqlSelect query)
                    : this((BaseSqlObject)query)
                { }
                public Parameter(SqlCollate collate)
                    : this((BaseSqlObject)collate)
                { }
                public Parameter(SqlGroupBy.Cube cube)
                    : this((BaseSqlObject)cube)
                { }

                public Parameter(SqlGroupBy.RollUp rollUp)
                    : this((BaseSqlObject)rollUp)
                { }

                /// <summary>
                /// MemberwiseClone makes a shallow copy, so the clone points to the same wrapped
                /// item, and changes made to that item show through both wrappers.
                /// </summary>
                public override object Clone()
                {
                    Parameter column = (Parameter)this.MemberwiseClone();
                    return column;
                }

                /// <summary>
                /// Both checks must pass: base.Equals, and SqlComparer.EqualObjects on the two
                /// wrapped items. The &amp;&amp; operator skips EqualObjects when the base check
                /// fails.
                /// </summary>
                public override bool Equals(BaseSqlObject other)
                {
                    bool b = base.Equals(other);
                    var parameter = (Parameter)other;
                    return b &&
                        SqlComparer.EqualObjects(SqlObject, parameter.SqlObject);
                }

                /// <summary>
                /// These conversions mirror the public constructors, so any listed kind can be
                /// passed straight into the params array of GroupedColumns.
                /// </summary>
                public static implicit operator Parameter(SqlArithmetic arithmetic)
                {
                    return new Parameter(arithmetic);
                }

                public static implicit operator Parameter(BaseSqlFunction function)
                {
                    return new Parameter(function);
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
                public static implicit operator Parameter(SqlGroupBy.Cube cube)
                {
                    return new Parameter(cube);
                }
                public static implicit operator Parameter(SqlGroupBy.RollUp rollUp)
                {
                    return new Parameter(rollUp);
                }
                public BaseSqlObject SqlObject
                {
                    get
                    {
                        return this.sqlObject;
                    }
                }

                /// <summary>
                /// Parameters come only from the wrapped item through SqlParametersOf; the wrapper
                /// adds none of its own.
                /// </summary>
                public override List<SqlParameter> SqlParameters
                {
                    get
                    {
                        return BaseSqlObject.SqlParametersOf(SqlObject);
                    }
                }
                /// <summary>
                /// The wrapped item's node is returned as is, so the wrapper does not appear as a
                /// level in the tree.
                /// </summary>
                public override SqlTreeNode SqlNode
                {
                    get
                    {
                        var nodes = SqlObject.SqlNode;
                        return nodes;
                    }
                }
                /// <summary>
                /// The wrapper adds no text. The item's SQL, and below it the item's HTML, pass
                /// through unchanged.
                /// </summary>
                public override string SqlString
                {
                    get
                    {
                        var s = SqlObject.SqlString;
                        return s;
                    }
                }
                public override string HtmlString
                {
                    get { return SqlObject.HtmlString; }
                }
            }
        }

        /// <summary>
        /// Sends to the Query parent, defined name columns and a string 'cube' before them separated with new lines and tabs.
        /// </summary>
        public class Cube : BaseSqlGroupBy
        {
            /// <summary>
            /// Protected; a Cube is made through the params constructor, the conversions below, or
            /// WithCube.
            /// </summary>
            protected Cube() { }

            /// <summary>
            /// Items are Cube.Parameter values: the six basic kinds plus GroupedColumns. This
            /// allows a bracketed group as one entry, as in cube((a, b), c), but Cube, RollUp and
            /// GroupingSets cannot sit inside a Cube.
            /// </summary>
            public Cube(params Parameter[] columns)
                : base(columns)
            { }

            /// <summary>
            /// One basic item becomes a one-item Cube. GroupedColumns has no direct conversion to
            /// Cube, but it is accepted through the constructor.
            /// </summary>
            public static implicit operator Cube(SqlArithmetic arithmetic)
            {
                return new Cube(arithmetic);
            }

            public static implicit operator Cube(BaseSqlFunction function)
            {
                return new Cube(function);
            }

            public static implicit operator Cube(BaseSqlColumn column)
            {
                return new Cube(column);
            }

            public static implicit operator Cube(SqlSubQueryColumn column)
            {
                return new Cube(column);
            }

            public static implicit operator Cube(SqlSelect query)
            {
                return new Cube(query);
            }

            public static implicit operator Cube(SqlCollate collate)
            {
                return new Cube(collate);
            }

            /// <summary>
            /// Same In, base, Out order as the other ColumnsString overrides in this file.
            /// </summary>
            public override string ColumnsString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    string s = base.ColumnsString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return s;
                }
            }

            public override string SqlString
            {
                get
                {
                    // The keyword, the opening bracket and the closing bracket each start their
                    // own line. The item text, led by a newline, goes through LineTabed(1) between
                    // the brackets.
                    var s = "cube";
                    s += "\n(";
                    s += ("\n" + ColumnsString).LineTabed(1);
                    s += "\n)";
                    return s;
                }
            }

            public override string HtmlString
            {
                // HTML form: the keyword in the Blue style, a line break, then base.HtmlString
                // inside InRoundBracketsLine.
                get { return SqlCodeHtml.Blue("cube") + HtmlCode.br() + SqlCodeHtml.InRoundBracketsLine(base.HtmlString); }
            }

            /// <summary>
            /// A parameter to Query.GroupBy.Cube.
            /// </summary>
            public new class Parameter : BaseSqlObject
            {
                /// <summary>
                /// The wrapped Cube item; it is set only by the constructor and read through
                /// SqlObject.
                /// </summary>
                private BaseSqlObject sqlObject;

                /// <summary>
                /// Single target of every public constructor. The BaseSqlObject casts keep the
                /// typed overloads from calling themselves.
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
                { }

                public Parameter(BaseSqlColumn column)
                    : this((BaseSqlObject)column)
                { }

                public Parameter(SqlSubQueryColumn column)
                    : this((BaseSqlObject)column)
                { }

                public Parameter(SqlSelect query)
                    : this((BaseSqlObject)query)
                { }

                public Parameter(SqlCollate collate)
                    : this((BaseSqlObject)collate)
                { }
                /// <summary>
                /// Accepting GroupedColumns here is what lets a bracketed group be one Cube entry.
                /// Cube itself, RollUp and GroupingSets have no constructor here.
                /// </summary>
                public Parameter(SqlGroupBy.GroupedColumns columnGroup)
                    : this((BaseSqlObject)columnGroup)
                { }

                /// <summary>
                /// Shallow copy: the clone shares the wrapped item with the original.
                /// </summary>
                public override object Clone()
                {
                    Parameter column = (Parameter)this.MemberwiseClone();
                    return column;
                }

                /// <summary>
                /// Equal only when base.Equals holds and the wrapped items compare equal through
                /// SqlComparer.EqualObjects.
                /// </summary>
                public override bool Equals(BaseSqlObject other)
                {
                    bool b = base.Equals(other);
                    var parameter = (Parameter)other;
                    return b &&
                        SqlComparer.EqualObjects(SqlObject, parameter.SqlObject);
                }

                /// <summary>
                /// Each conversion matches one public constructor, so plain items and groups can be
                /// passed straight to new Cube(...).
                /// </summary>
                public static implicit operator Parameter(SqlArithmetic arithmetic)
                {
                    return new Parameter(arithmetic);
                }

                public static implicit operator Parameter(BaseSqlFunction function)
                {
                    return new Parameter(function);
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
                public static implicit operator Parameter(GroupedColumns columnGroup)
                {
                    return new Parameter(columnGroup);
                }
                public BaseSqlObject SqlObject
                {
                    get
                    {
                        return this.sqlObject;
                    }
                }

                /// <summary>
                /// Parameters, tree node, SQL and HTML below all come straight from the wrapped
                /// item.
                /// </summary>
                public override List<SqlParameter> SqlParameters
                {
                    get
                    {
                        return BaseSqlObject.SqlParametersOf(SqlObject);
                    }
                }
                public override SqlTreeNode SqlNode
                {
                    get
                    {
                        var nodes = SqlObject.SqlNode;
                        return nodes;
                    }
                }
                public override string SqlString
                {
                    get
                    {
                        var s = SqlObject.SqlString;
                        return s;
                    }
                }
                public override string HtmlString
                {
                    get { return SqlObject.HtmlString; }
                }
            }
        }

        /// <summary>
        /// Summarizes the result set and provides extra rows for the subtotals along with a grand total row.
        /// </summary>
        public class RollUp : BaseSqlGroupBy
        {
            /// <summary>
            /// Protected; a RollUp is made through the params constructor, the conversions below,
            /// or WithRollUp.
            /// </summary>
            protected RollUp() { }

            /// <summary>
            /// Accepts the same kinds as Cube: the six basic kinds plus GroupedColumns. No cube,
            /// rollup or grouping sets can be nested inside.
            /// </summary>
            public RollUp(params Parameter[] columns)
                : base(columns)
            { }

            /// <summary>
            /// One basic item becomes a one-item RollUp; a GroupedColumns must go through the
            /// constructor.
            /// </summary>
            public static implicit operator RollUp(SqlArithmetic arithmetic)
            {
                return new RollUp(arithmetic);
            }

            public static implicit operator RollUp(BaseSqlFunction function)
            {
                return new RollUp(function);
            }

            public static implicit operator RollUp(BaseSqlColumn column)
            {
                return new RollUp(column);
            }

            public static implicit operator RollUp(SqlSubQueryColumn column)
            {
                return new RollUp(column);
            }

            public static implicit operator RollUp(SqlSelect query)
            {
                return new RollUp(query);
            }

            public static implicit operator RollUp(SqlCollate collate)
            {
                return new RollUp(collate);
            }

            /// <summary>
            /// Same In, base, Out order as the other ColumnsString overrides.
            /// </summary>
            public override string ColumnsString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    string s = base.ColumnsString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return s;
                }
            }

            public override string SqlString
            {
                get
                {
                    // Same layout as Cube.SqlString, with only the keyword changed.
                    var s = "rollup";
                    s += "\n(";
                    s += ("\n" + ColumnsString).LineTabed(1);
                    s += "\n)";
                    return s;
                }
            }

            public override string HtmlString
            {
                // Same HTML layout as Cube, with the rollup keyword.
                get { return SqlCodeHtml.Blue("rollup") + HtmlCode.br() + SqlCodeHtml.InRoundBracketsLine(base.HtmlString); }
            }

            /// <summary>
            /// A parameter to Query.GroupBy.RollUp.
            /// </summary>
            public new class Parameter : BaseSqlObject
            {
                /// <summary>
                /// The wrapped RollUp item; it is set only by the constructor.
                /// </summary>
                private BaseSqlObject sqlObject;

                /// <summary>
                /// The casts in the public constructors route every kind here instead of to the
                /// overload for the argument's own type.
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
                { }

                public Parameter(BaseSqlColumn column)
                    : this((BaseSqlObject)column)
                { }

                public Parameter(SqlSubQueryColumn column)
                    : this((BaseSqlObject)column)
                { }

                public Parameter(SqlSelect query)
                    : this((BaseSqlObject)query)
                { }

                public Parameter(SqlCollate collate)
                    : this((BaseSqlObject)collate)
                { }

                /// <summary>
                /// GroupedColumns is allowed so a bracketed group can be one rollup entry.
                /// </summary>
                public Parameter(SqlGroupBy.GroupedColumns columnGroup)
                    : this((BaseSqlObject)columnGroup)
                { }

                /// <summary>
                /// Shallow copy; the wrapped item is shared, not duplicated.
                /// </summary>
                public override object Clone()
                {
                    Parameter column = (Parameter)this.MemberwiseClone();
                    return column;
                }

                /// <summary>
                /// Combines base.Equals with a comparison of the wrapped items. Both must be true.
                /// </summary>
                public override bool Equals(BaseSqlObject other)
                {
                    bool b = base.Equals(other);
                    var parameter = (Parameter)other;
                    return b &&
                        SqlComparer.EqualObjects(SqlObject, parameter.SqlObject);
                }

                /// <summary>
                /// The conversions match the constructors one for one, including the GroupedColumns
                /// one.
                /// </summary>
                public static implicit operator Parameter(SqlArithmetic arithmetic)
                {
                    return new Parameter(arithmetic);
                }

                public static implicit operator Parameter(BaseSqlFunction function)
                {
                    return new Parameter(function);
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
                public static implicit operator Parameter(GroupedColumns columnGroup)
                {
                    return new Parameter(columnGroup);
                }
                public BaseSqlObject SqlObject
                {
                    get
                    {
                        return this.sqlObject;
                    }
                }
                /// <summary>
                /// The wrapper contributes no parameters, node or text of its own; each member
                /// returns the wrapped item's value.
                /// </summary>
                public override List<SqlParameter> SqlParameters
                {
                    get
                    {
                        return BaseSqlObject.SqlParametersOf(SqlObject);
                    }
                }
                public override SqlTreeNode SqlNode
                {
                    get
                    {
                        var nodes = SqlObject.SqlNode;
                        return nodes;
                    }
                }
                public override string SqlString
                {
                    get
                    {
                        var s = SqlObject.SqlString;
                        return s;
                    }
                }
                public override string HtmlString
                {
                    get { return SqlObject.HtmlString; }
                }
            }
        }

        /// <summary>
        /// Specifies multiple groupings in the GROUP BY clause, generating a single result set. GROUPING SETS can only be specified in a SELECT statement or subquery.
        /// </summary>
        public class GroupingSets : BaseSqlGroupBy
        {
            /// <summary>
            /// Protected; a GroupingSets is made through the params constructor, the conversions
            /// below, or WithGroupingSets.
            /// </summary>
            protected GroupingSets() { }

            /// <summary>
            /// Items are GroupingSets.Parameter values. Each item becomes one set, so
            /// GroupedColumns, Cube and RollUp are accepted alongside the basic kinds, but another
            /// GroupingSets is not.
            /// </summary>
            public GroupingSets(params Parameter[] columns)
                : base(columns)
            { }

            /// <summary>
            /// One basic item becomes a GroupingSets with a single set.
            /// </summary>
            public static implicit operator GroupingSets(SqlArithmetic arithmetic)
            {
                return new GroupingSets(arithmetic);
            }

            public static implicit operator GroupingSets(BaseSqlFunction function)
            {
                return new GroupingSets(function);
            }

            public static implicit operator GroupingSets(BaseSqlColumn column)
            {
                return new GroupingSets(column);
            }

            public static implicit operator GroupingSets(SqlSubQueryColumn column)
            {
                return new GroupingSets(column);
            }

            public static implicit operator GroupingSets(SqlSelect query)
            {
                return new GroupingSets(query);
            }

            public static implicit operator GroupingSets(SqlCollate collate)
            {
                return new GroupingSets(collate);
            }
            /// <summary>
            /// Unlike Cube and RollUp, GroupingSets also converts directly from GroupedColumns,
            /// Cube and RollUp, each becoming a single set.
            /// </summary>
            public static implicit operator GroupingSets(GroupedColumns columnGroup)
            {
                return new GroupingSets(columnGroup);
            }

            public static implicit operator GroupingSets(Cube cube)
            {
                return new GroupingSets(cube);
            }

            public static implicit operator GroupingSets(RollUp rollUp)
            {
                return new GroupingSets(rollUp);
            }

            /// <summary>
            /// Same In, base, Out order as the other ColumnsString overrides.
            /// </summary>
            public override string ColumnsString
            {
                get
                {
                    OnSqlStringIn(this, EventArgs.Empty);
                    string s = base.ColumnsString;
                    OnSqlStringOut(this, EventArgs.Empty);
                    return s;
                }
            }

            public override string SqlString
            {
                get
                {
                    // The keyword has two words; the bracket layout matches Cube and RollUp.
                    var s = "grouping sets";
                    s += "\n(";
                    s += ("\n" + ColumnsString).LineTabed(1);
                    s += "\n)";
                    return s;
                }
            }

            public override string HtmlString
            {
                // Same HTML layout as Cube, with the grouping sets keyword.
                get { return SqlCodeHtml.Blue("grouping sets") + HtmlCode.br() + SqlCodeHtml.InRoundBracketsLine(base.HtmlString); }
            }

            /// <summary>
            /// A parameter to Query.GroupBy.GroupingSets.
            /// </summary>
            public new class Parameter : BaseSqlObject
            {
                /// <summary>
                /// The wrapped grouping-sets item; it is set only by the constructor.
                /// </summary>
                private BaseSqlObject sqlObject;

                /// <summary>
                /// The public constructors funnel through here by casting to BaseSqlObject.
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
                { }

                public Parameter(BaseSqlColumn column)
                    : this((BaseSqlObject)column)
                { }

                public Parameter(SqlSubQueryColumn column)
                    : this((BaseSqlObject)column)
                { }

                public Parameter(SqlSelect query)
                    : this((BaseSqlObject)query)
                { }
                public Parameter(SqlCollate collate)
                    : this((BaseSqlObject)collate)
                { }
                /// <summary>
                /// Groups, cubes and rollups are accepted as single sets. No constructor takes a
                /// GroupingSets, so grouping sets cannot nest.
                /// </summary>
                public Parameter(SqlGroupBy.GroupedColumns columnGroup)
                    : this((BaseSqlObject)columnGroup)
                { }

                public Parameter(Cube cube)
                    : this((BaseSqlObject)cube)
                { }

                public Parameter(RollUp rollUp)
                    : this((BaseSqlObject)rollUp)
                { }

                /// <summary>
                /// Shallow copy sharing the wrapped item.
                /// </summary>
                public override object Clone()
                {
                    Parameter column = (Parameter)this.MemberwiseClone();
                    return column;
                }

                /// <summary>
                /// Equal only when base.Equals and SqlComparer.EqualObjects on the wrapped items
                /// both hold.
                /// </summary>
                public override bool Equals(BaseSqlObject other)
                {
                    bool b = base.Equals(other);
                    var parameter = (Parameter)other;
                    return b &&
                        SqlComparer.EqualObjects(SqlObject, parameter.SqlObject);
                }

                public static implicit operator Parameter(SqlArithmetic arithmetic)
                {
                    return new Parameter(arithmetic);
                }

                public static implicit operator Parameter(BaseSqlFunction function)
                {
                    return new Parameter(function);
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
                /// <summary>
                /// The GroupedColumns, Cube and RollUp conversions let those constructs be passed
                /// directly as sets to new GroupingSets(...).
                /// </summary>
                public static implicit operator Parameter(GroupedColumns columnGroup)
                {
                    return new Parameter(columnGroup);
                }

                public static implicit operator Parameter(Cube cube)
                {
                    return new Parameter(cube);
                }

                public static implicit operator Parameter(RollUp rollUp)
                {
                    return new Parameter(rollUp);
                }
                public BaseSqlObject SqlObject
                {
                    get
                    {
                        return this.sqlObject;
                    }
                }

                /// <summary>
                /// Each of the following members returns the wrapped item's value unchanged.
                /// </summary>
                public override List<SqlParameter> SqlParameters
                {
                    get
                    {
                        return BaseSqlObject.SqlParametersOf(SqlObject);
                    }
                }
                public override SqlTreeNode SqlNode
                {
                    get
                    {
                        var nodes = SqlObject.SqlNode;
                        return nodes;
                    }
                }
                public override string SqlString
                {
                    get
                    {
                        var s = SqlObject.SqlString;
                        return s;
                    }
                }
                public override string HtmlString
                {
                    get { return SqlObject.HtmlString; }
                }
            }
        }

        /// <summary>
        /// Items of the outer clause: the six basic kinds plus Cube, RollUp and GroupingSets.
        /// GroupedColumns is not accepted, so a bracketed group can appear only inside one of those
        /// three constructs. Not marked new, unlike the nested Parameter types.
        /// </summary>
        public class Parameter : BaseSqlObject
        {
            /// <summary>
            /// The wrapped item of the outer clause; it is assigned only by the constructor.
            /// </summary>
            private BaseSqlObject sqlObject;

            /// <summary>
            /// Target of every public constructor. The BaseSqlObject casts choose it over the typed
            /// overloads, which would otherwise call themselves.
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
            { }

            public Parameter(BaseSqlColumn column)
                : this((BaseSqlObject)column)
            { }

            public Parameter(SqlSubQueryColumn column)
                : this((BaseSqlObject)column)
            { }

            public Parameter(SqlSelect query)
                : this((BaseSqlObject)query)
            { }

            public Parameter(SqlCollate collate)
                : this((BaseSqlObject)collate)
            { }

            /// <summary>
            /// These three constructors are what allow AddCube, AddRollUp and AddGroupingSets to
            /// put whole constructs into the outer list.
            /// </summary>
            public Parameter(Cube cube)
                : this((BaseSqlObject)cube)
            { }

            public Parameter(RollUp rollUp)
                : this((BaseSqlObject)rollUp)
            { }

            public Parameter(GroupingSets groupingSets)
                : this((BaseSqlObject)groupingSets)
            { }

            /// <summary>
            /// MemberwiseClone copies the field by reference, so the clone and the original share
            /// one wrapped item.
            /// </summary>
            public override object Clone()
            {
                Parameter column = (Parameter)this.MemberwiseClone();
                return column;
            }

            /// <summary>
            /// Equal only when base.Equals holds and SqlComparer.EqualObjects finds the wrapped
            /// items equal; EqualObjects is not called if the first check fails.
            /// </summary>
            public override bool Equals(BaseSqlObject other)
            {
                bool b = base.Equals(other);
                var parameter = (Parameter)other;
                return b &&
                    SqlComparer.EqualObjects(SqlObject, parameter.SqlObject);
            }

            /// <summary>
            /// These conversions mirror the constructors, so items can be written directly into new
            /// SqlGroupBy(...) without naming Parameter.
            /// </summary>
            public static implicit operator Parameter(SqlArithmetic arithmetic)
            {
                return new Parameter(arithmetic);
            }

            public static implicit operator Parameter(BaseSqlFunction function)
            {
                return new Parameter(function);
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
            public static implicit operator Parameter(Cube cube)
            {
                return new Parameter(cube);
            }
            public static implicit operator Parameter(RollUp rollUp)
            {
                return new Parameter(rollUp);
            }
            public static implicit operator Parameter(GroupingSets groupingSets)
            {
                return new Parameter(groupingSets);
            }
            public BaseSqlObject SqlObject
            {
                get
                {
                    return this.sqlObject;
                }
            }

            /// <summary>
            /// SQL parameters of the clause come from the wrapped items through SqlParametersOf;
            /// the wrapper adds none.
            /// </summary>
            public override List<SqlParameter> SqlParameters
            {
                get
                {
                    return BaseSqlObject.SqlParametersOf(SqlObject);
                }
            }
            /// <summary>
            /// The wrapped item's node is returned directly, so no extra level appears for the
            /// wrapper.
            /// </summary>
            public override SqlTreeNode SqlNode
            {
                get
                {
                    var nodes = SqlObject.SqlNode;
                    return nodes;
                }
            }
            /// <summary>
            /// SQL and HTML text are the wrapped item's own, with nothing added by the wrapper.
            /// </summary>
            public override string SqlString
            {
                get
                {
                    var s = SqlObject.SqlString;
                    return s;
                }
            }
            public override string HtmlString
            {
                get { return SqlObject.HtmlString; }
            }
        }
    }
}

/*
 * Builds SQL statement objects by nesting small factory calls: each method here only creates the
 * matching node object and passes its arguments to that constructor unchanged and in the same
 * order. Callers work from the inside out, first making columns, joins, conditions, groupings and
 * function calls, then handing those objects to Select, Update or Insert. The class holds no
 * fields, so calls share no state, and the only order needed is that an inner node exists before
 * it is passed to an outer one. Optional clauses are chosen by overloads, told apart by argument
 * count and parameter type, rather than by null defaults.
 */
using System;
using System.Linq;
using System.Text;

namespace DBOMSqlSharp
{
    /// <summary>
    /// 軟體名稱：MSSql查詢語法建構器
    /// 軟體功能：
    ///    1.Select語法(包含子查詢)
    ///    2.Update語法
    ///    3.Delete語法
    ///    4.Insert語法
    ///    
    /// 使用方法
    /// Sql.表達式
    /// ＝＝＝＝＝＝
    /// Select範例：
    ///     Select(
    ///         SelectColumn(B.C(MemberData.Table.AccountID)),
    ///         From(MemberData.Table),
    ///         Where(Compares(MemberData.Columns.AccountID, Equals, @AccountID))
    ///     );
    /// Update範例：
    ///     Update(
    ///         MemberData.Table,
    ///         Set(
    ///             Pair(MemberData.Columns.AccountID, @AccountID)
    ///         ),
    ///         Where(
    ///             Compares(MemberData.Columns.AccountID, Equals, A)
    ///         )
    ///     );
    /// </summary>
    public static class Sql
    {
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="selectColumn">顯示欄位</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn)
        {
            // Minimal form with a column list only and no source; the single argument goes to the
            // one-parameter SqlSelect constructor, and each call allocates a new query object.
            return new SqlSelect(selectColumn);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="selectColumn">顯示欄位</param>
        /// <param name="from">來源表格</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from)
        {
            // Columns plus source; the source is normally a SqlFrom built by From below, so any
            // joins are fixed before this call is made.
            return new SqlSelect(selectColumn, from);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="from">來源表格</param>
        /// <param name="orderBy">排序</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlOrderBy orderBy)
        {
            // Overload resolution picks this form when the third argument's static type is
            // SqlOrderBy, for example Select(cols, From(t), OrderBy(...)), which sends three
            // arguments to the matching three-parameter constructor.
            return new SqlSelect(selectColumn, from, orderBy);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="Where">條件</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where)
        {
            // Chosen when the third argument is a SqlWhere; Select(cols, from, where) and
            // Select(cols, from, orderBy) compile to different overloads because the parameter
            // types differ, not because of argument position.
            return new SqlSelect(selectColumn, from, where);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="Where">條件</param>
        /// <param name="OrderBy">排序欄位</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlOrderBy orderBy)
        {
            // Where then order: the four values reach the constructor in the same order as the
            // parameters, so the object gets the filter and the sort as separate inputs.
            return new SqlSelect(selectColumn, from, where, orderBy);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="GroupByColumn">分群欄位</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlGroupBy groupBy)
        {
            // Grouping without a filter; the SqlGroupBy is normally made by GroupBy below from one
            // or more grouping parameters.
            return new SqlSelect(selectColumn, from, groupBy);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="Where">條件</param>
        /// <param name="GroupByColumn">分群欄位</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlGroupBy groupBy)
        {
            // Filter plus grouping; the same constructor shape as the group-by-only form with the
            // SqlWhere placed before the SqlGroupBy.
            return new SqlSelect(selectColumn, from, where, groupBy);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="GroupByColumn">分群欄位</param>
        /// <param name="Having">分群條件</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlGroupBy groupBy, SqlHaving having)
        {
            // A SqlHaving is accepted here only next to a SqlGroupBy; no Select overload in this
            // class takes a having clause without a grouping.
            return new SqlSelect(selectColumn, from, groupBy, having);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="Where">條件</param>
        /// <param name="GroupByColumn">分群欄位</param>
        /// <param name="Having">分群條件</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlGroupBy groupBy, SqlHaving having)
        {
            // Five clauses in the order where, group by, having; each goes straight to the
            // five-parameter constructor with no check of its own, so a null argument reaches the
            // constructor unchanged.
            return new SqlSelect(selectColumn, from, where, groupBy, having);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="GroupByColumn">分群欄位</param>
        /// <param name="OrderBy">排序欄位</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlGroupBy groupBy, SqlOrderBy orderBy)
        {
            // Grouping and sorting without filter or having; Select(cols, from, GroupBy(...),
            // OrderBy(...)) resolves here by the types of the third and fourth arguments.
            return new SqlSelect(selectColumn, from, groupBy, orderBy);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="Where">條件</param>
        /// <param name="GroupByColumn">分群欄位</param>
        /// <param name="OrderBy">排序欄位</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlGroupBy groupBy, SqlOrderBy orderBy)
        {
            // Filter, grouping and sort; same pass-through as the other forms, with the argument
            // order kept exactly for the constructor.
            return new SqlSelect(selectColumn, from, where, groupBy, orderBy);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="GroupByColumn">分群欄位</param>
        /// <param name="Having">分群條件</param>
        /// <param name="OrderBy">排序欄位</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlGroupBy groupBy, SqlHaving having, SqlOrderBy orderBy)
        {
            // Grouping, having and sort without a filter; pairs with the overload above that also
            // carries the SqlWhere.
            return new SqlSelect(selectColumn, from, groupBy, having, orderBy);
        }
        /// <summary>
        /// 產生SELECT
        /// </summary>
        /// <param name="SelectColumn">顯示欄位</param>
        /// <param name="Where">條件</param>
        /// <param name="GroupByColumn">分群欄位</param>
        /// <param name="Having">分群條件</param>
        /// <param name="OrderBy">排序欄位</param>
        public static SqlSelect Select(
            SqlSelectColumn selectColumn, SqlFrom from, SqlWhere where, SqlGroupBy groupBy, SqlHaving having, SqlOrderBy orderBy)
        {
            // Fullest form with all six clauses; any clause left out must be handled by picking
            // one of the shorter overloads above, because this class has no optional parameters.
            return new SqlSelect(selectColumn, from, where, groupBy, having, orderBy);
        }

        /// <summary>
        /// 要顯示的欄位(不設定link)
        /// </summary>
        /// <param name="columnName">欄位名稱</param>
        public static SqlSelectColumn SelectColumn(
            params SqlSelectColumn.Parameter[] columns)
        {
            // Because of params, SelectColumn() with no arguments yields an empty array, and
            // SelectColumn(a, b) yields a two-element array whose order is kept, so column a comes
            // before b.
            return new SqlSelectColumn(columns);
        }
        /// <summary>
        /// FROM功能
        /// </summary>
        /// <param name="tableNames">表格名稱</param>
        public static SqlFrom From(ISqlFrom from, params SqlJoin[] joins)
        {
            // From(t) passes an empty joins array; From(t, InnerJoin(...), LeftJoin(...)) passes a
            // two-element array, keeping the joins in the order written.
            return new SqlFrom(from, joins);
        }
        /// <summary>
        /// InnerJoin功能
        /// </summary>
        /// <param name="from">來源表格</param>
        /// <param name="on">判斷條件</param>
        public static SqlInnerJoin InnerJoin(ISqlFrom from, SqlOn on)
        {
            // Pairs a joined source with its SqlOn condition; the same two-value shape is repeated
            // for the left, right and cross join factories below.
            return new SqlInnerJoin(from, on);
        }
        /// <summary>
        /// LeftJoin功能
        /// </summary>
        /// <param name="from">來源表格</param>
        /// <param name="on">判斷條件</param>
        public static SqlLeftJoin LeftJoin(ISqlFrom from, SqlOn on)
        {
            // Same inputs as InnerJoin; only the type of the object built differs, so a change of
            // join kind is a change of factory, not of arguments.
            return new SqlLeftJoin(from, on);
        }
        /// <summary>
        /// RightJoin功能
        /// </summary>
        /// <param name="from">來源表格</param>
        /// <param name="on">判斷條件</param>
        public static SqlRightJoin RightJoin(ISqlFrom from, SqlOn on)
        {
            // Source and SqlOn go to the SqlRightJoin constructor unchanged.
            return new SqlRightJoin(from, on);
        }
        /// <summary>
        /// CrossJoin功能
        /// </summary>
        /// <param name="from">來源表格</param>
        /// <param name="on">判斷條件</param>
        public static SqlCrossJoin CrossJoin(ISqlFrom from, SqlOn on)
        {
            // Takes a SqlOn just like the other joins and forwards both values as given to the
            // SqlCrossJoin constructor.
            return new SqlCrossJoin(from, on);
        }
        /// <summary>
        /// 分組欄位
        /// </summary>
        public static SqlGroupBy.GroupedColumns GroupedColumns(
            params SqlGroupBy.GroupedColumns.Parameter[] columns)
        {
            // Builds a plain column-list grouping element; the nested type
            // SqlGroupBy.GroupedColumns is then meant to be one of the values passed to GroupBy.
            return new SqlGroupBy.GroupedColumns(columns);
        }
        /// <summary>
        /// 交叉分組 - 2的n次方
        /// </summary>
        public static SqlGroupBy.Cube Cube(
            params SqlGroupBy.Cube.Parameter[] columns)
        {
            // The params array is passed whole; with three parameters the array has length three,
            // and under the summary's two-to-the-n rule that means eight groupings.
            return new SqlGroupBy.Cube(columns);
        }
        /// <summary>
        /// 彙總功能
        /// </summary>
        public static SqlGroupBy.RollUp RollUp(
            params SqlGroupBy.RollUp.Parameter[] columns)
        {
            // Same params handling as Cube: the column order given by the caller is the array
            // order the RollUp constructor receives.
            return new SqlGroupBy.RollUp(columns);
        }
        /// <summary>
        /// 分組組合
        /// </summary>
        public static SqlGroupBy.GroupingSets GroupingSets(
            params SqlGroupBy.GroupingSets.Parameter[] columns)
        {
            // Each element is a SqlGroupBy.GroupingSets.Parameter; an empty call gives an empty
            // array, which reaches the constructor without any check here.
            return new SqlGroupBy.GroupingSets(columns);
        }
        /// <summary>
        /// 分組模式
        /// </summary>
        /// <param name="SelectColumn">分組類別</param>
        public static SqlGroupBy GroupBy(
            params SqlGroupBy.Parameter[] columns)
        {
            // Takes SqlGroupBy.Parameter values, which are the inputs that the GroupedColumns,
            // Cube, RollUp and GroupingSets factories above are built to feed.
            return new SqlGroupBy(columns);
        }
        /// <summary>
        /// 排序欄位
        /// </summary>
        /// <param name="orderByColumns">排序欄位</param>
        public static SqlOrderBy OrderBy(
            params SqlOrderBy.Parameter[] orderByColumns)
        {
            // Array form with no directions, so the caller supplies only the parameters; the pair
            // overloads below add an OrderByType to each column.
            return new SqlOrderBy(orderByColumns);
        }
        /// <summary>
        /// Single column with an explicit direction; calling OrderBy(c) without a direction goes to
        /// the params overload instead and gives a one-element array.
        /// </summary>
        public static SqlOrderBy OrderBy(
            SqlOrderBy.Parameter column, OrderByType orderType)
        {
            // Column and direction are forwarded as one pair to the two-parameter SqlOrderBy
            // constructor.
            return new SqlOrderBy(column, orderType);
        }
        /// <summary>
        /// Two ordered pairs; the first pair is the primary sort key and the second breaks ties
        /// only if the constructor keeps this order, which the call below passes through unchanged.
        /// </summary>
        public static SqlOrderBy OrderBy(
            SqlOrderBy.Parameter column1, OrderByType orderType1,
            SqlOrderBy.Parameter column2, OrderByType orderType2)
        {
            // Forwards the interleaved column, direction, column, direction sequence exactly as
            // received.
            return new SqlOrderBy(column1, orderType1, column2, orderType2);
        }
        /// <summary>
        /// Three ordered pairs, for example OrderBy(a, asc, b, desc, c, asc), where each column is
        /// followed by its own direction.
        /// </summary>
        public static SqlOrderBy OrderBy(
            SqlOrderBy.Parameter column1, OrderByType orderType1,
            SqlOrderBy.Parameter column2, OrderByType orderType2,
            SqlOrderBy.Parameter column3, OrderByType orderType3)
        {
            // Six values reach the constructor in pair order, so swapping two columns requires
            // swapping their directions as well.
            return new SqlOrderBy(column1, orderType1, column2, orderType2, column3, orderType3);
        }
        /// <summary>
        /// Four ordered pairs; the overloads stop at five pairs, and longer sorts must use the
        /// params form above.
        /// </summary>
        public static SqlOrderBy OrderBy(
            SqlOrderBy.Parameter column1, OrderByType orderType1,
            SqlOrderBy.Parameter column2, OrderByType orderType2,
            SqlOrderBy.Parameter column3, OrderByType orderType3,
            SqlOrderBy.Parameter column4, OrderByType orderType4)
        {
            // Passes all eight values straight through in column, direction order.
            return new SqlOrderBy(column1, orderType1, column2, orderType2, column3, orderType3, column4, orderType4);
        }
        /// <summary>
        /// Five ordered pairs, the largest fixed-pair form offered by this class.
        /// </summary>
        public static SqlOrderBy OrderBy(
            SqlOrderBy.Parameter column1, OrderByType orderType1,
            SqlOrderBy.Parameter column2, OrderByType orderType2,
            SqlOrderBy.Parameter column3, OrderByType orderType3,
            SqlOrderBy.Parameter column4, OrderByType orderType4,
            SqlOrderBy.Parameter column5, OrderByType orderType5)
        {
            // The ten values arrive at the constructor interleaved as column1, orderType1 through
            // column5, orderType5.
            return new SqlOrderBy(column1, orderType1, column2, orderType2, column3, orderType3, column4, orderType4, column5, orderType5);
        }
        /// <summary>
        /// CTE
        /// </summary>
        public static SqlCte Cte(
            string cteName,
            params string[] columnNames)
        {
            // Cte("x", "a", "b") resolves here with columnNames {"a", "b"}; Cte("x") gives an
            // empty name array, and neither form checks the strings.
            return new SqlCte(cteName, columnNames);
        }
        /// <summary>
        /// Chosen when the second argument is an ISqlSelect, since a query cannot bind to the
        /// string params of the first overload; Cte("x", q) therefore lands here with an empty name
        /// array.
        /// </summary>
        public static SqlCte Cte(
            string cteName,
            ISqlSelect subQuery,
            params string[] columnNames)
        {
            // Name, query and column names go to the three-parameter SqlCte constructor in the
            // order received.
            return new SqlCte(cteName, subQuery, columnNames);
        }

        /// <summary>
        /// Builds the output clause that Update accepts through its SqlOutput overloads further
        /// down.
        /// </summary>
        public static SqlOutput Output(
            params SqlOutput.Parameter[] columns)
        {
            // Params array kept in caller order; an empty call yields an empty array.
            return new SqlOutput(columns);
        }
        /// <summary>
        /// Wraps a single column for the deleted side of an output clause.
        /// </summary>
        public static SqlOutputDeleted Deleted(
            BaseSqlColumn column)
        {
            // The column is passed unchanged; each call makes a separate SqlOutputDeleted even for
            // the same column.
            return new SqlOutputDeleted(column);
        }
        /// <summary>
        /// Wraps a single column for the inserted side of an output clause, mirroring Deleted.
        /// </summary>
        public static SqlOutputInserted Inserted(
            BaseSqlColumn column)
        {
            // Forwards the column to the SqlOutputInserted constructor with no check.
            return new SqlOutputInserted(column);
        }

        /// <summary>
        /// One assignment pair: the column to change and its new value; the overloads below add one
        /// more pair at a time up to twelve.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column, SqlUpdateSet.Parameter value)
        {
            // Both values reach the two-parameter SqlUpdateSet constructor in the order column,
            // value.
            return new SqlUpdateSet(column, value);
        }
        /// <summary>
        /// Two assignments, for example Set(colA, v1, colB, v2), where each value belongs to the
        /// column just before it.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2)
        {
            // Four values forwarded in column, value order; misplacing an argument would change
            // which column gets which value.
            return new SqlUpdateSet(column1, value1, column2, value2);
        }
        /// <summary>
        /// Three assignment pairs with the same alternation of column and value.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3)
        {
            // Six values passed through unchanged in pair order.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3);
        }
        /// <summary>
        /// Four assignment pairs; every value argument must be a SqlUpdateSet.Parameter.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3,
            BaseSqlColumn column4, SqlUpdateSet.Parameter value4)
        {
            // Eight values forwarded in the order column1, value1 through column4, value4.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3, column4, value4);
        }
        /// <summary>
        /// Five assignment pairs.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3,
            BaseSqlColumn column4, SqlUpdateSet.Parameter value4,
            BaseSqlColumn column5, SqlUpdateSet.Parameter value5)
        {
            // The ten arguments reach the constructor exactly as received, with no reordering.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5);
        }
        /// <summary>
        /// Six assignment pairs.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3,
            BaseSqlColumn column4, SqlUpdateSet.Parameter value4,
            BaseSqlColumn column5, SqlUpdateSet.Parameter value5,
            BaseSqlColumn column6, SqlUpdateSet.Parameter value6)
        {
            // Twelve values forwarded in column, value alternation.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6);
        }
        /// <summary>
        /// Seven assignment pairs.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3,
            BaseSqlColumn column4, SqlUpdateSet.Parameter value4,
            BaseSqlColumn column5, SqlUpdateSet.Parameter value5,
            BaseSqlColumn column6, SqlUpdateSet.Parameter value6,
            BaseSqlColumn column7, SqlUpdateSet.Parameter value7)
        {
            // Fourteen values passed through unchanged.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7);
        }
        /// <summary>
        /// Eight assignment pairs.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3,
            BaseSqlColumn column4, SqlUpdateSet.Parameter value4,
            BaseSqlColumn column5, SqlUpdateSet.Parameter value5,
            BaseSqlColumn column6, SqlUpdateSet.Parameter value6,
            BaseSqlColumn column7, SqlUpdateSet.Parameter value7,
            BaseSqlColumn column8, SqlUpdateSet.Parameter value8)
        {
            // Sixteen values forwarded in pair order to the matching constructor.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7, column8, value8);
        }
        /// <summary>
        /// Nine assignment pairs.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3,
            BaseSqlColumn column4, SqlUpdateSet.Parameter value4,
            BaseSqlColumn column5, SqlUpdateSet.Parameter value5,
            BaseSqlColumn column6, SqlUpdateSet.Parameter value6,
            BaseSqlColumn column7, SqlUpdateSet.Parameter value7,
            BaseSqlColumn column8, SqlUpdateSet.Parameter value8,
            BaseSqlColumn column9, SqlUpdateSet.Parameter value9)
        {
            // Eighteen values passed through in column, value alternation.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7, column8, value8, column9, value9);
        }
        /// <summary>
        /// Ten assignment pairs.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3,
            BaseSqlColumn column4, SqlUpdateSet.Parameter value4,
            BaseSqlColumn column5, SqlUpdateSet.Parameter value5,
            BaseSqlColumn column6, SqlUpdateSet.Parameter value6,
            BaseSqlColumn column7, SqlUpdateSet.Parameter value7,
            BaseSqlColumn column8, SqlUpdateSet.Parameter value8,
            BaseSqlColumn column9, SqlUpdateSet.Parameter value9,
            BaseSqlColumn column10, SqlUpdateSet.Parameter value10)
        {
            // Twenty values forwarded unchanged.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7, column8, value8, column9, value9, column10, value10);
        }
        /// <summary>
        /// Eleven assignment pairs.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3,
            BaseSqlColumn column4, SqlUpdateSet.Parameter value4,
            BaseSqlColumn column5, SqlUpdateSet.Parameter value5,
            BaseSqlColumn column6, SqlUpdateSet.Parameter value6,
            BaseSqlColumn column7, SqlUpdateSet.Parameter value7,
            BaseSqlColumn column8, SqlUpdateSet.Parameter value8,
            BaseSqlColumn column9, SqlUpdateSet.Parameter value9,
            BaseSqlColumn column10, SqlUpdateSet.Parameter value10,
            BaseSqlColumn column11, SqlUpdateSet.Parameter value11)
        {
            // Twenty-two values passed through in pair order.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7, column8, value8, column9, value9, column10, value10, column11, value11);
        }
        /// <summary>
        /// Twelve assignment pairs, the largest fixed form; this class offers no array form of Set,
        /// so an update of more columns cannot be built through these factories.
        /// </summary>
        public static SqlUpdateSet Set(
            BaseSqlColumn column1, SqlUpdateSet.Parameter value1,
            BaseSqlColumn column2, SqlUpdateSet.Parameter value2,
            BaseSqlColumn column3, SqlUpdateSet.Parameter value3,
            BaseSqlColumn column4, SqlUpdateSet.Parameter value4,
            BaseSqlColumn column5, SqlUpdateSet.Parameter value5,
            BaseSqlColumn column6, SqlUpdateSet.Parameter value6,
            BaseSqlColumn column7, SqlUpdateSet.Parameter value7,
            BaseSqlColumn column8, SqlUpdateSet.Parameter value8,
            BaseSqlColumn column9, SqlUpdateSet.Parameter value9,
            BaseSqlColumn column10, SqlUpdateSet.Parameter value10,
            BaseSqlColumn column11, SqlUpdateSet.Parameter value11,
            BaseSqlColumn column12, SqlUpdateSet.Parameter value12)
        {
            // Twenty-four values forwarded to the twelve-pair constructor with the column of each
            // pair first.
            return new SqlUpdateSet(column1, value1, column2, value2, column3, value3, column4, value4, column5, value5, column6, value6, column7, value7, column8, value8, column9, value9, column10, value10, column11, value11, column12, value12);
        }

        /// <summary>
        /// 更新功能
        /// </summary>
        /// <param name="table">更新表格</param>
        /// <param name="insertValues">給值</param>
        public static SqlUpdate Update(
            BaseSqlTable table, SqlUpdateSet updateSet)
        {
            // Simplest update: target table and its assignments only; the table is typed
            // BaseSqlTable, whereas Insert below requires SqlTable.
            return new SqlUpdate(table, updateSet);
        }
        /// <summary>
        /// 更新功能
        /// </summary>
        /// <param name="table">更新表格</param>
        /// <param name="updateSet">給值</param>
        /// <param name="output">回傳更新的值</param>
        public static SqlUpdate Update(
            BaseSqlTable table, SqlUpdateSet updateSet, SqlOutput output)
        {
            // Adds an output clause built by Output; the SqlOutput comes before any filter in
            // every update overload that carries one.
            return new SqlUpdate(table, updateSet, output);
        }
        /// <summary>
        /// 更新功能
        /// </summary>
        /// <param name="table">更新表格</param>
        /// <param name="updateSet">給值</param>
        /// <param name="where">條件</param>
        public static SqlUpdate Update(
            BaseSqlTable table, SqlUpdateSet updateSet, SqlWhere where)
        {
            // Filtered update; overload resolution separates this from the SqlOutput and SqlFrom
            // forms by the type of the third argument.
            return new SqlUpdate(table, updateSet, where);
        }
        /// <summary>
        /// 更新功能
        /// </summary>
        /// <param name="table">更新表格</param>
        /// <param name="updateSet">給值</param>
        /// <param name="output">回傳更新的值</param>
        /// <param name="where">條件</param>
        public static SqlUpdate Update(
            BaseSqlTable table, SqlUpdateSet updateSet, SqlOutput output, SqlWhere where)
        {
            // Output and filter together; the four values reach the constructor in the order
            // table, set, output, where.
            return new SqlUpdate(table, updateSet, output, where);
        }
        /// <summary>
        /// 更新功能(From語法)
        /// </summary>
        /// <param name="table">更新表格</param>
        /// <param name="updateSet">給值</param>
        /// <param name="from">來源表格</param>
        public static SqlUpdate Update(
            BaseSqlTable table, SqlUpdateSet updateSet, SqlFrom from)
        {
            // Update with a SqlFrom source, typically built by From with joins, so the assignments
            // can draw on joined tables.
            return new SqlUpdate(table, updateSet, from);
        }
        /// <summary>
        /// OutPut表示式
        /// </summary>
        /// <param name="table">更新表格</param>
        /// <param name="updateSet">給值</param>
        /// <param name="from">來源表格</param>
        /// <param name="output">回傳更新的值</param>
        public static SqlUpdate Update(
            BaseSqlTable table, SqlUpdateSet updateSet, SqlOutput output, SqlFrom from)
        {
            // Output clause plus source table, with no filter.
            return new SqlUpdate(table, updateSet, output, from);
        }
        /// <summary>
        /// FROM表示式、調整值及條件功能
        /// </summary>
        /// <param name="table">更新表格</param>
        /// <param name="insertValues">給值</param>
        /// <param name="from">來源表格</param>
        /// <param name="where">條件</param>
        public static SqlUpdate Update(
            BaseSqlTable table, SqlUpdateSet updateSet, SqlFrom from, SqlWhere where)
        {
            // Source plus filter; the SqlFrom always comes before the SqlWhere in these overloads.
            return new SqlUpdate(table, updateSet, from, where);
        }
        /// <summary>
        /// OutPut表示式、FROM表示式、調整值及條件功能
        /// </summary>
        /// <param name="table">更新表格</param>
        /// <param name="insertValues">給值</param>
        /// <param name="output">回傳更新的值</param>
        /// <param name="from">來源表格</param>
        /// <param name="where">條件</param>
        public static SqlUpdate Update(
            BaseSqlTable table, SqlUpdateSet updateSet, SqlOutput output, SqlFrom from, SqlWhere where)
        {
            // Fullest update form: table, assignments, output, source and filter forwarded
            // unchanged to the five-parameter constructor.
            return new SqlUpdate(table, updateSet, output, from, where);
        }

        /// <summary>
        /// Insert查詢語句欄位數量
        /// </summary>
        /// <param name="number">數量</param>
        public static SqlInsertColumn InsertColumn(
            params BaseSqlColumn[] columns)
        {
            // Column list for an insert; InsertColumn() with no arguments gives an empty array,
            // which reaches the constructor without a check.
            return new SqlInsertColumn(columns);
        }
        /// <summary>
        /// 新增的值
        /// </summary>
        /// <param name="fieldValues">欄位的值</param>
        public static SqlInsertValue InsertValue(
            params SqlInsertValue.Parameter[] values)
        {
            // One row of values; the element order must line up with the order of columns given to
            // InsertColumn for each value to land in its column.
            return new SqlInsertValue(values);
        }
        /// <summary>
        /// 插入表格新的值
        /// </summary>
        /// <param name="setInsert">新增的值</param>
        public static SqlInsert Insert(
            SqlTable table, params SqlInsertValue[] insertValues)
        {
            // Several rows can be passed, for example Insert(t, InsertValue(a, b), InsertValue(c,
            // d)), giving a two-element array of rows in caller order.
            return new SqlInsert(table, insertValues);
        }
        /// <summary>
        /// 插入表格新的值
        /// </summary>
        /// <param name="setInsert">新增的值</param>
        /// <param name="lineCount">欄位數量</param>
        public static SqlInsert Insert(
            SqlTable table, SqlInsertColumn insertColumn,
            params SqlInsertValue[] insertValues)
        {
            // Explicit column list followed by one or more rows; the column list is the middle
            // parameter and the rows are the trailing params.
            return new SqlInsert(table, insertColumn, insertValues);
        }
        /// <summary>
        /// 插入表格新的值
        /// </summary>
        /// <param name="values">欄位的值</param>
        public static SqlInsert Insert(
            SqlTable table, ISqlSelect select)
        {
            // Insert fed by a query; any ISqlSelect is accepted, so the Union and set-operation
            // results below can be passed if they implement it.
            return new SqlInsert(table, select);
        }
        /// <summary>
        /// 插入表格新的值
        /// </summary>
        public static SqlInsert Insert(
            SqlTable table, SqlInsertColumn insertColumn,
            ISqlSelect select)
        {
            // Query-fed insert with an explicit column list; Insert(t, cols, q) resolves here
            // rather than to the row form because q is an ISqlSelect, not a SqlInsertValue.
            return new SqlInsert(table, insertColumn, select);
        }

        /// <summary>
        /// SQL檢查不小於(!<)
        /// </summary>
        public static SqlNotLessThan NotLessThan(SqlExpression left, SqlExpression right)
        {
            // Left and right operands go to the constructor in that order, so swapping them
            // changes which side must be not less than the other.
            return new SqlNotLessThan(left, right);
        }
        /// <summary>
        /// SQL檢查不大於(!>)
        /// </summary>
        public static SqlNotGreaterThan NotGreaterThan(SqlExpression left, SqlExpression right)
        {
            // Operand order is kept as given, as with NotLessThan.
            return new SqlNotGreaterThan(left, right);
        }
        /// <summary>
        /// SQL檢查所有
        /// </summary>
        public static SqlAll All(SqlCompare compare)
        {
            // Takes one SqlCompare and wraps it; the comparison itself must be built elsewhere
            // before this call.
            return new SqlAll(compare);
        }
        /// <summary>
        /// SQL檢查任何一個
        /// </summary>
        public static SqlAny Any(SqlCompare compare)
        {
            // Same single-compare wrapping as All, producing a SqlAny.
            return new SqlAny(compare);
        }
        /// <summary>
        /// SQL檢查任何一個
        /// </summary>
        public static SqlSome Some(SqlCompare compare)
        {
            // Same input as Any, but builds the separate SqlSome type.
            return new SqlSome(compare);
        }

        /// <summary>
        /// Bitwise combination of two expressions; the operands keep their written order.
        /// </summary>
        public static SqlBitAnd BitAnd(SqlExpression left, SqlExpression right)
        {
            // Forwards both operands unchanged to the SqlBitAnd constructor.
            return new SqlBitAnd(left, right);
        }
        /// <summary>
        /// Two-operand form shared with BitAnd and BitXor.
        /// </summary>
        public static SqlBitOr BitOr(SqlExpression left, SqlExpression right)
        {
            // Both operands passed through in order.
            return new SqlBitOr(left, right);
        }
        /// <summary>
        /// Two-operand exclusive-or node.
        /// </summary>
        public static SqlBitXor BitXor(SqlExpression left, SqlExpression right)
        {
            // Left and right reach the SqlBitXor constructor as given.
            return new SqlBitXor(left, right);
        }

        /// <summary>
        /// 結合1個以上的結果集(去除重複的值)
        /// </summary>
        /// <param name="queries">Select語法</param>
        public static SqlUnion Union(
            params ISqlSelect[] queries)
        {
            // Any number of queries, kept in caller order; Union() with no arguments yields an
            // empty array and no count is enforced here.
            return new SqlUnion(queries);
        }
        /// <summary>
        /// 結合1個以上的結果集(允許重複的值)
        /// </summary>
        /// <param name="queries">Select語法</param>
        public static SqlUnionAll UnionAll(
            params ISqlSelect[] queries)
        {
            // Same array handling as Union; only the node type differs.
            return new SqlUnionAll(queries);
        }
        /// <summary>
        /// 結合2個結果集，回傳第1個Select的結果與第2個Select的差集(只回傳A的)
        /// </summary>
        /// <param name="queries">Select語法</param>
        public static SqlExcept Except(
            params ISqlSelect[] queries)
        {
            // Accepts any number of queries even though the summary speaks of two; the array
            // reaches the constructor unchanged, with the first element being the query whose rows
            // are kept.
            return new SqlExcept(queries);
        }
        /// <summary>
        /// 結合2個Select的結果，回傳交集
        /// </summary>
        /// <param name="queries">Select語法</param>
        public static SqlIntersect Intersect(
            params ISqlSelect[] queries)
        {
            // Same params handling as Except; the array length is not checked here.
            return new SqlIntersect(queries);
        }

        /// <summary>
        /// *,所有的欄位
        /// </summary>
        public static SqlAllColumns AllColumns
        {
            // A property rather than a method, so it is written Sql.AllColumns without
            // parentheses.
            get
            {
                // Each read allocates a new object, so two reads of AllColumns give two distinct
                // instances.
                return new SqlAllColumns();
            }
        }
        /// <summary>
        /// 別名
        /// </summary>
        /// <param name="expression">表達式</param>
        /// <param name="asValue">別名值</param>
        public static SqlAs As(
            SqlExpression expression, string asValue)
        {
            // Pairs any expression with a name string; the string is forwarded as is, with no
            // quoting or check here.
            return new SqlAs(expression, asValue);
        }
        /// <summary>
        /// 排序方式
        /// </summary>
        /// <param name="expression">表達式</param>
        /// <param name="collate">排序方式</param>
        public static SqlCollate Collate(
            SqlExpression expression, SqlCollation collate)
        {
            // Attaches a SqlCollation value to an expression; both go to the constructor in the
            // order expression, collation.
            return new SqlCollate(expression, collate);
        }
        /// <summary>
        /// BETWEEN功能
        /// </summary>
        /// <param name="inputExpression">要判斷的值來源</param>
        /// <param name="beginExpression">判斷的開始值</param>
        /// <param name="endExpression">判斷的結尾值</param>
        public static SqlBetween Between(
            SqlExpression inputExpression, SqlExpression beginExpression,
            SqlExpression endExpression)
        {
            // The three values keep the order input, start, end, so the range bounds must be
            // passed low bound first if the constructor keeps that order.
            return new SqlBetween(inputExpression, beginExpression, endExpression);
        }
        /// <summary>
        /// NOT BETWEEN功能
        /// </summary>
        /// <param name="inputExpression">要判斷的值來源</param>
        /// <param name="beginExpression">判斷的開始值</param>
        /// <param name="endExpression">判斷的結尾值</param>
        public static SqlNotBetween NotBetween(
            SqlExpression inputExpression, SqlExpression beginExpression,
            SqlExpression endExpression)
        {
            // Same three-value shape as Between, building the negated node type.
            return new SqlNotBetween(inputExpression, beginExpression, endExpression);
        }
        /// <summary>
        /// IN功能
        /// </summary>
        /// <param name="expression">被判斷的值</param>
        /// <param name="inExpression">要做判斷的值</param>
        public static SqlIn In(
           SqlExpression expression,
           params SqlExpression[] inExpression)
        {
            // In(x, a, b, c) gives x plus a three-element array; In(x) gives an empty array, which
            // reaches the constructor unchanged.
            return new SqlIn(expression, inExpression);
        }
        /// <summary>
        /// NOT IN功能
        /// </summary>
        /// <param name="expression">被判斷的值</param>
        /// <param name="inExpression">要做判斷的值</param>
        public static SqlNotIn NotIn(
           SqlExpression expression,
           params SqlExpression[] inExpression)
        {
            // Same array handling as In for the negated form.
            return new SqlNotIn(expression, inExpression);
        }
        /// <summary>
        /// Accepts only the concrete SqlSelect, unlike Insert and Union, which take ISqlSelect, so
        /// a set-operation result cannot be passed here unless it is a SqlSelect.
        /// </summary>
        public static SqlExists Exists(SqlSelect query)
        {
            // Wraps the query unchanged.
            return new SqlExists(query);
        }
        /// <summary>
        /// Same SqlSelect-only input as Exists.
        /// </summary>
        public static SqlNotExists NotExists(SqlSelect query)
        {
            // Wraps the query in the negated node type.
            return new SqlNotExists(query);
        }

        /// <summary>
        /// Property with no arguments, read as Sql.DefaultValue.
        /// </summary>
        public static SqlDefultValue DefaultValue
        {
            // Getter body runs on each read.
            get
            {
                // A new SqlDefultValue is allocated per read, as with AllColumns.
                return new SqlDefultValue();
            }
        }

        #region 字串常數的函數

        /// <summary>
        /// ASCII代碼
        /// </summary>
        /// <param name="asciiChar">字元</param>
        public static SqlAscii Ascii(SqlExpression charExpression)
        {
            // Wraps a single character expression; the node type alone distinguishes it from the
            // other one-argument string functions here.
            return new SqlAscii(charExpression);
        }
        /// <summary>
        /// 依ASCII回傳字元
        /// </summary>
        /// <param name="asciiCode">ASCII值</param>
        public static SqlChar Char(SqlExpression intExpression)
        {
            // Takes an integer-valued expression and forwards it unchanged; the reverse direction
            // of Ascii.
            return new SqlChar(intExpression);
        }
        /// <summary>
        /// 回傳搜尋字的位置
        /// </summary>
        /// <param name="searchElement">被搜尋的字</param>
        /// <param name="text">要字串的字</param>
        public static SqlCharIndex CharIndex(
            SqlExpression searchElement, SqlExpression text)
        {
            // Search text first, then the text searched; CharIndex(x, y) therefore looks for x
            // inside y.
            return new SqlCharIndex(searchElement, text);
        }
        /// <summary>
        /// 回傳搜尋字的位置
        /// </summary>
        /// <param name="searchElement">被搜尋的字</param>
        /// <param name="text">要字串的字</param>
        /// <param name="startIndex">開始搜尋的位置</param>
        public static SqlCharIndex CharIndex(
            SqlExpression searchElement, SqlExpression text,
            SqlExpression startIndex)
        {
            // Adds a start position as a third expression, chosen over the two-argument form
            // purely by argument count.
            return new SqlCharIndex(searchElement, text, startIndex);
        }
        /// <summary>
        /// 回傳兩字串的相似值，分數1~4
        /// </summary>
        /// <param name="charExpression1">第1個字串</param>
        /// <param name="charExpression2">第2個字串</param>
        public static SqlDifference Difference(
            SqlExpression charExpression1, SqlExpression charExpression2)
        {
            // Two string expressions passed in the order given to the SqlDifference constructor.
            return new SqlDifference(charExpression1, charExpression2);
        }
        /// <summary>
        /// 取值傳回的字元
        /// </summary>
        /// <param name="charExpression">取出的字串</param>
        /// <param name="count">字數</param>
        public static SqlLeft Left(
            SqlExpression charExpression, SqlExpression count)
        {
            // String first, then count; Left(s, 3) keeps that pairing for the constructor.
            return new SqlLeft(charExpression, count);
        }
        /// <summary>
        /// 回傳字數
        /// </summary>
        /// <param name="stringExpression">字串</param>
        public static SqlLen Len(
            SqlExpression stringExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlLen(stringExpression);
        }
        /// <summary>
        /// 傳回小寫字串
        /// </summary>
        /// <param name="charExpression">字串</param>
        public static SqlLower Lower(SqlExpression charExpression)
        {
            // One-argument wrapper, like Upper further down.
            return new SqlLower(charExpression);
        }
        /// <summary>
        /// 移除字串左邊空白字元
        /// </summary>
        /// <param name="charExpression">字串</param>
        public static SqlLTrim LTrim(
            SqlExpression charExpression)
        {
            // Forwards one expression; the trailing-space counterpart is RTrim.
            return new SqlLTrim(charExpression);
        }
        /// <summary>
        /// 依照Unicode值，回傳Unicode字元
        /// </summary>
        /// <param name="intExpression">Unicode字元</param>
        public static SqlNChar NChar(
            SqlExpression intExpression)
        {
            // Integer expression forwarded unchanged, parallel to Char.
            return new SqlNChar(intExpression);
        }
        /// <summary>
        /// 模擬搜尋回傳起始位置
        /// </summary>
        /// <param name="pattern">模擬</param>
        /// <param name="expression">搜尋的來源</param>
        public static SqlPatIndex PatIndex(
            SqlExpression pattern, SqlExpression expression)
        {
            // Pattern first, then the searched expression, reversing none of the caller's order.
            return new SqlPatIndex(pattern, expression);
        }
        /// <summary>
        /// 回傳Unicode值，返回一個完整的指令
        /// </summary>
        /// <param name="charExpression">字串/Unicode字串</param>
        public static SqlQuoteName QuoteName(
            SqlExpression charExpression)
        {
            // One-argument form; the constructor receives only the string expression.
            return new SqlQuoteName(charExpression);
        }
        /// <summary>
        /// 回傳Unicode值，返回一個完整的指令
        /// </summary>
        /// <param name="charExpression">字串/Unicode字串</param>
        /// <param name="quoteChar">指定用來分隔charExpression的字元</param>
        public static SqlQuoteName QuoteName(
            SqlExpression charExpression,
            SqlExpression quoteChar)
        {
            // Two-argument form with the delimiter expression as the second value.
            return new SqlQuoteName(charExpression, quoteChar);
        }
        /// <summary>
        /// 取代字串中的某些字元
        /// </summary>
        /// <param name="charExpression">字串/Unicode字串</param>
        public static SqlReplace Replace(
            SqlExpression charExpression)
        {
            // One-argument form that passes only the string expression; the three-argument form
            // below carries the search and replacement values.
            return new SqlReplace(charExpression);
        }
        /// <summary>
        /// 取代字串中的某些字元
        /// </summary>
        /// <param name="stringExpression">字串/Unicode字串</param>
        /// <param name="oldString">取代字串</param>
        /// <param name="newString">被取代字串</param>
        public static SqlReplace Replace(
            SqlExpression stringExpression,
            SqlExpression oldString, SqlExpression newString)
        {
            // Forwards string, value to find and value to put in, in that order.
            return new SqlReplace(stringExpression, oldString, newString);
        }
        /// <summary>
        /// 複製字串
        /// </summary>
        /// <param name="charExpression">字串</param>
        public static SqlReplicate Replicate(
            SqlExpression charExpression)
        {
            // One-argument form carrying only the string expression.
            return new SqlReplicate(charExpression);
        }
        /// <summary>
        /// 複製字串
        /// </summary>
        /// <param name="stringExpression">字串</param>
        /// <param name="intExpression">複製次數</param>
        public static SqlReplicate Replicate(
            SqlExpression stringExpression, SqlExpression intExpression)
        {
            // String and repeat count, in that order.
            return new SqlReplicate(stringExpression, intExpression);
        }
        /// <summary>
        /// 反轉字串
        /// </summary>
        /// <param name="charExpression">字串</param>
        public static SqlReverse Reverse(
            SqlExpression charExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlReverse(charExpression);
        }
        /// <summary>
        /// 取女傳回指定的字串
        /// </summary>
        /// <param name="charExpression">取出的字串</param>
        /// <param name="count">字數</param>
        public static SqlRight Right(
            SqlExpression charExpression, SqlExpression count)
        {
            // String first, then count, mirroring Left.
            return new SqlRight(charExpression, count);
        }
        /// <summary>
        /// 回傳移除尾端空白字元的字串
        /// </summary>
        /// <param name="charExpression">字串</param>
        public static SqlRTrim RTrim(
            SqlExpression charExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlRTrim(charExpression);
        }
        /// <summary>
        /// 傳回4個字元字串
        /// </summary>
        /// <param name="charExpression">字串</param>
        public static SqlSoundex Soundex(
            SqlExpression charExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlSoundex(charExpression);
        }
        /// <summary>
        /// 傳回重複的空白字元
        /// </summary>
        /// <param name="intExpression">重複的數量</param>
        public static SqlSpace Space(
            SqlExpression intExpression)
        {
            // Takes a count expression rather than a string.
            return new SqlSpace(intExpression);
        }
        /// <summary>
        /// 轉換成字串
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlStr Str(
            SqlExpression floatExpression)
        {
            // Number only; the overloads below add a total length and then a decimal count.
            return new SqlStr(floatExpression);
        }
        /// <summary>
        /// 轉換成字串
        /// </summary>
        /// <param name="floatExpression">數值</param>
        /// <param name="lengthValue">全部長度</param>
        public static SqlStr Str(
            SqlExpression floatExpression,
            SqlExpression lengthValue)
        {
            // Number plus total length.
            return new SqlStr(floatExpression, lengthValue);
        }
        /// <summary>
        /// 轉換成字串
        /// </summary>
        /// <param name="floatExpression">數值</param>
        /// <param name="lengthValue">全部長度</param>
        /// <param name="decimalValue">小數點以後的長度</param>
        public static SqlStr Str(
            SqlExpression floatExpression,
            SqlExpression lengthValue,
            SqlExpression decimalValue)
        {
            // Number, total length and decimal count passed through in that order.
            return new SqlStr(floatExpression, lengthValue, decimalValue);
        }
        /// <summary>
        /// 取代傳回字串
        /// </summary>
        /// <param name="charExpression1">字串</param>
        /// <param name="startValue">開始位置</param>
        /// <param name="lengthValue">被取代長度指定長度</param>
        /// <param name="charExpression2">取代字串</param>
        public static SqlStuff Stuff(
            SqlExpression charExpression1, SqlExpression startValue,
            SqlExpression lengthValue, SqlExpression charExpression2)
        {
            // Four expressions in the order source, start, length, insert text; the replacement
            // string comes last.
            return new SqlStuff(charExpression1, startValue, lengthValue, charExpression2);
        }
        /// <summary>
        /// 取出字串
        /// </summary>
        /// <param name="valueExpression">字串</param>
        /// <param name="startValue">開始位置</param>
        public static SqlSubstring Substring(
            SqlExpression valueExpression, SqlExpression startValue, SqlExpression lengthValue)
        {
            // Value, start and length are all required here; this class offers no two-argument
            // form.
            return new SqlSubstring(valueExpression, startValue, lengthValue);
        }
        /// <summary>
        /// 回傳Unicode ID代碼
        /// </summary>
        /// <param name="ncharExpression">字元</param>
        public static SqlUnicode Unicode(SqlExpression ncharExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlUnicode(ncharExpression);
        }
        /// <summary>
        /// 回傳大寫字串
        /// </summary>
        /// <param name="charExpression">字串</param>
        public static SqlUpper Upper(
            SqlExpression charExpression)
        {
            // One-argument wrapper, the counterpart of Lower.
            return new SqlUpper(charExpression);
        }
        #endregion

        #region 數學常數的函數

        /// <summary>
        /// 計算絕對值
        /// </summary>
        /// <param name="numericExpression">數值</param>
        public static SqlAbs Abs(SqlExpression numericExpression)
        {
            // Each numeric function in this region wraps the given expression in its own node type
            // without change.
            return new SqlAbs(numericExpression);
        }
        /// <summary>
        /// 回傳指定角度的弧(Arccosine)
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlACos ACos(SqlExpression floatExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlACos(floatExpression);
        }
        /// <summary>
        /// 回傳指定角度的弧(Arcsine)
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlASin ASin(SqlExpression floatExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlASin(floatExpression);
        }
        /// <summary>
        /// 回傳指定角度的弧(Arctangent)
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlAtan Atan(SqlExpression floatExpression)
        {
            // One-argument form; ATn2 below takes two.
            return new SqlAtan(floatExpression);
        }
        /// <summary>
        /// 回傳指定角度的弧(Arctangent)
        /// </summary>
        /// <param name="floatExpression1">數值1</param>
        /// <param name="floatExpression2">數值2</param>
        public static SqlATn2 ATn2(SqlExpression floatExpression1, SqlExpression floatExpression2)
        {
            // The two expressions keep their written order.
            return new SqlATn2(floatExpression1, floatExpression2);
        }
        /// <summary>
        /// 進位至最近的整數
        /// </summary>
        /// <param name="numericExpression">數值</param>
        public static SqlCeiling Ceiling(SqlExpression numericExpression)
        {
            // Single expression forwarded unchanged; Floor below is the matching downward case.
            return new SqlCeiling(numericExpression);
        }
        /// <summary>
        /// 回傳指定角度的三角函數(Cosine)
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlCos Cos(SqlExpression floatExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlCos(floatExpression);
        }
        /// <summary>
        /// 回傳指定角度的三角函數(Cotangent)
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlCot Cot(SqlExpression floatExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlCot(floatExpression);
        }
        /// <summary>
        /// 弳度轉換為角度
        /// </summary>
        /// <param name="numericExpression">數值</param>
        public static SqlDegrees Degrees(SqlExpression numericExpression)
        {
            // Forwards the expression; Radians further down is the reverse conversion.
            return new SqlDegrees(numericExpression);
        }
        /// <summary>
        /// 對指定的值求指數值
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlExp Exp(SqlExpression floatExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlExp(floatExpression);
        }
        /// <summary>
        /// 退位至最近的整數
        /// </summary>
        /// <param name="numericExpression">數值</param>
        public static SqlFloor Floor(SqlExpression numericExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlFloor(numericExpression);
        }
        /// <summary>
        /// 回傳自然對數(底數為2.7182818)的值
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlLog Log(SqlExpression floatExpression)
        {
            // Single expression; the base-ten version is Log10.
            return new SqlLog(floatExpression);
        }
        /// <summary>
        /// 以10為底數時，回傳對此數值對數
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlLog10 Log10(SqlExpression floatExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlLog10(floatExpression);
        }
        /// <summary>
        /// 回傳π的常數值
        /// </summary>
        public static SqlPi Pi()
        {
            // No inputs; each call still allocates a new SqlPi.
            return new SqlPi();
        }
        /// <summary>
        /// 傳回指定次方的值
        /// </summary>
        /// <param name="floatExpression">數值</param>
        /// <param name="expFloat">次方</param>
        public static SqlPower Power(SqlExpression floatExpression, SqlExpression expFloat)
        {
            // Base first, then exponent; Power(x, 2) keeps that order for the constructor.
            return new SqlPower(floatExpression, expFloat);
        }
        /// <summary>
        /// 角度轉換為弳度
        /// </summary>
        /// <param name="numericExpression">數值</param>
        public static SqlRadians Radians(SqlExpression numericExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlRadians(numericExpression);
        }
        /// <summary>
        /// 回傳0~1之間的浮點數值
        /// </summary>
        public static SqlRand Rand()
        {
            // No-argument form; the overload below adds a seed expression.
            return new SqlRand();
        }
        /// <summary>
        /// 回傳0~1之間的浮點數值
        /// </summary>
        public static SqlRand Rand(SqlExpression intExpression)
        {
            // Seed form, chosen when one expression is passed.
            return new SqlRand(intExpression);
        }
        /// <summary>
        /// 傳回指定精確度的四捨五入值
        /// </summary>
        /// <param name="numericExpression">數值</param>
        /// <param name="length">精確度小數位數</param>
        public static SqlRound Round(
            SqlExpression numericExpression, SqlExpression length)
        {
            // Two-argument form with value and precision.
            return new SqlRound(numericExpression, length);
        }
        /// <summary>
        /// 傳回指定精確度的截斷或四捨五入值如果值為0，則以四捨五入至指定精確度
        /// ；如果非0，則以截斷定精確度
        /// </summary>
        /// <param name="numericExpression">數值</param>
        /// <param name="length">精確度小數位數</param>
        /// <param name="function">四捨五入或截斷，0為四捨五入，非0為截斷</param>
        public static SqlRound Round(
            SqlExpression numericExpression, SqlExpression length,
            SqlExpression function)
        {
            // Third expression picks rounding or truncation as the summary describes, and it is
            // forwarded unchanged with no check of its value here.
            return new SqlRound(numericExpression, length, function);
        }

        /// <summary>
        /// 回傳指定數值的符號
        /// </summary>
        /// <param name="numericExpression">數值</param>
        public static SqlSign Sign(SqlExpression numericExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlSign(numericExpression);
        }
        /// <summary>
        /// 回傳指定角度的三角函數值(Sine)
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlSin Sin(SqlExpression numericExpression)
        {
            // The parameter is named numericExpression while the doc names floatExpression; the
            // value is forwarded unchanged either way.
            return new SqlSin(numericExpression);
        }
        /// <summary>
        /// 計算指定數值的平方根
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlSqrt Sqrt(SqlExpression floatExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlSqrt(floatExpression);
        }
        /// <summary>
        /// 回傳指定數值的平方
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlSquare Square(SqlExpression floatExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlSquare(floatExpression);
        }
        /// <summary>
        /// 回傳指定角度的三角函數值(Tangent)
        /// </summary>
        /// <param name="floatExpression">數值</param>
        public static SqlTan Tan(SqlExpression floatExpression)
        {
            // Single expression forwarded unchanged.
            return new SqlTan(floatExpression);
        }
        #endregion

        #region 日期常數的函數

        /// <summary>
        /// 系統日期時間
        /// </summary>
        public static SqlSysDateTime SysDateTime()
        {
            // No inputs; each call creates a new node, and the time it stands for is not fixed by
            // this factory.
            return new SqlSysDateTime();
        }
        /// <summary>
        /// 系統日期時間
        /// </summary>
        public static SqlSysDateTimeOffset SysDateTimeOffset()
        {
            // No-argument factory like SysDateTime, building the offset-carrying type.
            return new SqlSysDateTimeOffset();
        }
        /// <summary>
        /// 系統UTF日期時間
        /// </summary>
        public static SqlSysUtcDateTime SysUtcDateTime()
        {
            // No-argument factory, new instance per call.
            return new SqlSysUtcDateTime();
        }
        /// <summary>
        /// 系統現在時間戳記Timestamp
        /// </summary>
        public static SqlCurrent_TimeStamp Current_TimeStamp()
        {
            // No-argument factory, new instance per call.
            return new SqlCurrent_TimeStamp();
        }
        /// <summary>
        /// 傳回目前的日期和時間
        /// </summary>
        public static SqlGetDate GetDate()
        {
            // No-argument factory, new instance per call.
            return new SqlGetDate();
        }
        /// <summary>
        /// 傳回與伺服器的系統日期及時間相同的UTC時間，並附加至SQL Server伺服器的系統日期及時間。
        /// 傳回的值不包含目前時區的偏移。
        /// </summary>
        public static SqlGetUtcDate GetUtcDate()
        {
            // No-argument factory, new instance per call.
            return new SqlGetUtcDate();
        }
        /// <summary>
        /// 傳回一個字串，代表指定DatePart的指定日期
        /// </summary>
        /// <param name="datePart">日期部份常數</param>
        /// <param name="dateExpression">日期值</param>
        public static SqlDateName DateName(SqlDatePartType datePart, SqlExpression dateExpression)
        {
            // The date part is a SqlDatePartType value rather than an expression, so it is fixed
            // when the query is built.
            return new SqlDateName(datePart, dateExpression);
        }
        /// <summary>
        /// 傳回一個整數，代表指定DatePart的指定日期
        /// </summary>
        /// <param name="datePart">日期部份常數</param>
        /// <param name="dateExpression">日期值</param>
        public static SqlDatePart DatePart(SqlDatePartType datePart, SqlExpression dateExpression)
        {
            // Same inputs as DateName, building the SqlDatePart node.
            return new SqlDatePart(datePart, dateExpression);
        }
        /// <summary>
        /// 傳回一個整數，代表指定日期的「日」部份
        /// </summary>
        /// <param name="dateExpression">日期值</param>
        public static SqlDay Day(SqlExpression dateExpression)
        {
            // Single date expression forwarded unchanged.
            return new SqlDay(dateExpression);
        }
        /// <summary>
        /// 傳回一個整數，代表指定日期的「月」部份
        /// </summary>
        /// <param name="dateExpression">日期值</param>
        public static SqlMonth Month(SqlExpression dateExpression)
        {
            // Single date expression forwarded unchanged.
            return new SqlMonth(dateExpression);
        }
        /// <summary>
        /// 傳回一個整數，代表指定日期的「年」部份
        /// </summary>
        /// <param name="dateExpression">日期值</param>
        public static SqlYear Year(SqlExpression dateExpression)
        {
            // Single date expression forwarded unchanged.
            return new SqlYear(dateExpression);
        }
        /// <summary>
        /// 傳回跨兩個指定日期的DatePart邊界數目
        /// </summary>
        /// <param name="datePart">日期部份常數</param>
        /// <param name="startDate">起日期</param>
        /// <param name="endDate">迄日期</param>
        public static SqlDateDiff DateDiff(SqlDatePartType datePart, SqlExpression startDate, SqlExpression endDate)
        {
            // Part type, then start, then end; swapping the dates changes the order the
            // constructor receives them in.
            return new SqlDateDiff(datePart, startDate, endDate);
        }
        /// <summary>
        /// 將指定DatePart的指定數目加入某個日期值給呼叫者
        /// </summary>
        /// <param name="datePart">日期部份常數</param>
        /// <param name="number">數目</param>
        /// <param name="date">使用的日期</param>
        public static SqlDateAdd DateAdd(SqlDatePartType datePart, SqlExpression number, SqlExpression date)
        {
            // Part type, amount, then date, for example DateAdd(part, 7, d) with the amount before
            // the date.
            return new SqlDateAdd(datePart, number, date);
        }
        /// <summary>
        /// 用於在不變更其他值的情況下調整 DATETIMEOFFSET 值的時區偏移
        /// </summary>
        /// <param name="dateTimeOffset">時區偏移值。</param>
        /// <param name="timeZone">將指定的時區偏移套用至 dateTimeOffset 值。</param>
        public static SqlSwitchOffset SwitchOffset(
            SqlExpression dateTimeOffset, SqlExpression timeZone)
        {
            // Value first, then time zone, forwarded in that order.
            return new SqlSwitchOffset(dateTimeOffset, timeZone);
        }
        /// <summary>
        /// 可用來將輸入運算式轉換為 DATETIMEOFFSET 值。
        /// </summary>
        /// <param name="expression">可解析為日期與時間的字串。 </param>
        /// <param name="timeZone">時區偏移以介於 + 14:00 和 - 14:00 之間的值為依據。</param>
        public static SqlToDateTimeOffset ToDateTimeOffset(
            SqlExpression expression, SqlExpression timeZone)
        {
            // Expression first, then time zone, same order as SwitchOffset.
            return new SqlToDateTimeOffset(expression, timeZone);
        }
        /// <summary>
        /// 識別一個運算式是否為有效的日期、時間或日期時間值。
        /// </summary>
        /// <param name="expression">可解析為日期與時間的字串。 </param>
        public static SqlIsDate IsDate(SqlExpression expression)
        {
            // Single expression forwarded unchanged.
            return new SqlIsDate(expression);
        }
        #endregion

        #region 數量函數

        /// <summary>
        /// 回傳所有值的平均數
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlAvg Avg(
            SqlExpression expression)
        {
            // Each aggregate in this region has a plain form and a form whose first argument is a
            // SqlAggregatePrefixType; this plain form sends only the expression.
            return new SqlAvg(expression);
        }
        /// <summary>
        /// 回傳所有值的平均數
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlAvg Avg(
            SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix first, then expression, matching the two-parameter constructor.
            return new SqlAvg(aggregatePrefix, expression);
        }
        /// <summary>
        /// 計算表格內的總和必須是int型態
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlCheckSum_Agg CheckSum_Agg(SqlExpression expression)
        {
            // Plain form with the expression only.
            return new SqlCheckSum_Agg(expression);
        }
        /// <summary>
        /// 計算表格內的總和必須是int型態
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlCheckSum_Agg CheckSum_Agg(
            SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix form with the prefix leading.
            return new SqlCheckSum_Agg(aggregatePrefix, expression);
        }
        /// <summary>
        /// 計算表格內的資料量
        /// </summary>
        public static SqlCount Count()
        {
            // No-argument form; the overloads below take an expression or a prefix and an
            // expression.
            return new SqlCount();
        }
        /// <summary>
        /// 計算表格內的資料量
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlCount Count(SqlExpression expression)
        {
            // Expression-only form, chosen by argument count.
            return new SqlCount(expression);
        }
        /// <summary>
        /// 計算表格內的資料量
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlCount Count(
            SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix plus expression.
            return new SqlCount(aggregatePrefix, expression);
        }
        /// <summary>
        /// 計算表格內的資料量
        /// </summary>
        public static SqlCount_Big Count_Big()
        {
            // No-argument form of the big-count node.
            return new SqlCount_Big();
        }
        /// <summary>
        /// 計算表格內的資料量
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlCount_Big Count_Big(SqlExpression expression)
        {
            // Expression-only form.
            return new SqlCount_Big(expression);
        }
        /// <summary>
        /// 計算表格內的資料量
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlCount_Big Count_Big(
            SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix plus expression.
            return new SqlCount_Big(aggregatePrefix, expression);
        }
        /// <summary>
        /// 判斷欄位是否為彙總產生的值
        /// </summary>
        /// <param name="column">欄位</param>
        public static SqlGrouping Grouping(BaseSqlColumn column)
        {
            // Takes a BaseSqlColumn rather than a general expression, so only a column value can
            // be passed.
            return new SqlGrouping(column);
        }
        /// <summary>
        /// 找出表格內最大值
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlMax Max(SqlExpression expression)
        {
            // Expression-only form.
            return new SqlMax(expression);
        }
        /// <summary>
        /// 找出表格內最大值
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlMax Max(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix plus expression.
            return new SqlMax(aggregatePrefix, expression);
        }
        /// <summary>
        /// 找出表格內最小值
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlMin Min(SqlExpression expression)
        {
            // Expression-only form.
            return new SqlMin(expression);
        }
        /// <summary>
        /// 找出表格內最小值
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlMin Min(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix plus expression.
            return new SqlMin(aggregatePrefix, expression);
        }
        /// <summary>
        /// 找出表格內所有加總
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlSum Sum(SqlExpression expression)
        {
            // Expression-only form.
            return new SqlSum(expression);
        }
        /// <summary>
        /// 找出表格內所有加總
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlSum Sum(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix plus expression.
            return new SqlSum(aggregatePrefix, expression);
        }
        /// <summary>
        /// 找出表格內統計資料的標準差(Statistical standard deviation)
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlStDev StDev(SqlExpression expression)
        {
            // Expression-only form.
            return new SqlStDev(expression);
        }
        /// <summary>
        /// 找出表格內統計資料的標準差(Statistical standard deviation)
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlStDev StDev(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix plus expression.
            return new SqlStDev(aggregatePrefix, expression);
        }
        /// <summary>
        /// 找出表格內所有統計資料的填母體標準差
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlStDevP StDevP(SqlExpression expression)
        {
            // Expression-only form.
            return new SqlStDevP(expression);
        }
        /// <summary>
        /// 找出表格內所有統計資料的填母體標準差
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlStDevP StDevP(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix plus expression.
            return new SqlStDevP(aggregatePrefix, expression);
        }
        /// <summary>
        /// 找出表格內統計資料的變異數(Statistical variance)
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlVar Var(SqlExpression expression)
        {
            // Expression-only form.
            return new SqlVar(expression);
        }
        /// <summary>
        /// 找出表格內統計資料的變異數(Statistical variance)
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlVar Var(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix plus expression.
            return new SqlVar(aggregatePrefix, expression);
        }
        /// <summary>
        /// 找出表格內統計資料的填母體變異數(Statistical variance)
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlVarP VarP(SqlExpression expression)
        {
            // Expression-only form.
            return new SqlVarP(expression);
        }
        /// <summary>
        /// 找出表格內統計資料的填母體變異數(Statistical variance)
        /// </summary>
        /// <param name="aggregatePrefixType">加總方式(All/Distinct)</param>
        /// <param name="expression">表達式</param>
        public static SqlVarP VarP(SqlAggregatePrefixType aggregatePrefix, SqlExpression expression)
        {
            // Prefix plus expression.
            return new SqlVarP(aggregatePrefix, expression);
        }
        #endregion

        #region 系統元資料函數

        /// <summary>
        /// 取得目前連線的應用程式名稱
        /// </summary>
        public static SqlApp_Name App_Name()
        {
            // No-argument factory; the functions in this region are mostly such parameterless
            // wrappers, each building a new node per call.
            return new SqlApp_Name();
        }
        #region Case函數
        /// <summary>
        /// Case函數
        /// </summary>
        public static SqlCase Case()
        {
            // Searched form with no input expression; the branches are added to the returned
            // SqlCase by members this class does not define.
            return new SqlCase();
        }
        /// <summary>
        /// Case函數(回傳某值，依照變數的值回傳結果)
        /// </summary>
        /// <param name="inputExpression">比較的來源值</param>
        public static SqlCase Case(SqlExpression inputExpression)
        {
            // Simple form that holds the value each branch is compared against.
            return new SqlCase(inputExpression);
        }
        #endregion
        /// <summary>
        /// 回傳表達式轉換成指定資料型別的值會引發其他情況時型別轉換函式
        /// </summary>
        /// <param name="expression">表達式</param>
        /// <param name="dataType">指定的資料型別</param>
        public static SqlCast Cast(SqlExpression expression, SqlDataType dataType)
        {
            // Expression first, then target type; the order is the reverse of Convert below.
            return new SqlCast(expression, dataType);
        }
        /// <summary>
        /// 回傳表達式轉換成指定資料型別的值會引發其他情況時型別轉換函式
        /// </summary>
        /// <param name="expression">表達式</param>
        /// <param name="dataType">指定的資料型別</param>
        /// <param name="length">長度值</param>
        public static SqlCast Cast(SqlExpression expression, SqlDataType dataType, int length)
        {
            // Length is a plain int here, so it is fixed when the query is built rather than being
            // an expression.
            return new SqlCast(expression, dataType, length);
        }
        /// <summary>
        /// 轉換輸入的運算式之資料為另一種類型資料
        /// </summary>
        /// <param name="dataType">要轉換的資料型別</param>
        /// <param name="expression">表達式</param>
        public static SqlConvert Convert(SqlDataType dataType, SqlExpression expression)
        {
            // Target type first, then expression, the reverse of Cast.
            return new SqlConvert(dataType, expression);
        }
        /// <summary>
        /// 轉換輸入的運算式之資料為另一種類型資料
        /// </summary>
        /// <param name="dataType">要轉換的資料型別</param>
        /// <param name="length">指定length</param>
        /// <param name="expression">表達式</param>
        public static SqlConvert Convert(SqlDataType dataType, int length, SqlExpression expression)
        {
            // Type, int length, then expression; swapping Cast and Convert arguments will not
            // compile because the types differ.
            return new SqlConvert(dataType, length, expression);
        }
        /// <summary>
        /// 回傳運算式清單中第一個非空值的值
        /// </summary>
        /// <param name="expression1">表達式</param>
        /// <param name="expression2">表達式</param>
        public static SqlCoalesce Coalesce(
            SqlExpression expression1,
            SqlExpression expression2)
        {
            // Two-value form; the overloads go up to five values and offer no array form.
            return new SqlCoalesce(expression1, expression2);
        }
        /// <summary>
        /// 回傳運算式清單中第一個非空值的值
        /// </summary>
        /// <param name="expression1">表達式</param>
        /// <param name="expression2">表達式</param>
        /// <param name="expression3">表達式</param>
        public static SqlCoalesce Coalesce(
            SqlExpression expression1,
            SqlExpression expression2,
            SqlExpression expression3)
        {
            // Three values kept in the written order, which is the order in which a first non-null
            // value is sought.
            return new SqlCoalesce(expression1, expression2, expression3);
        }
        /// <summary>
        /// 回傳運算式清單中第一個非空值的值
        /// </summary>
        /// <param name="expression1">表達式</param>
        /// <param name="expression2">表達式</param>
        /// <param name="expression3">表達式</param>
        /// <param name="expression4">表達式</param>
        public static SqlCoalesce Coalesce(
            SqlExpression expression1,
            SqlExpression expression2,
            SqlExpression expression3,
            SqlExpression expression4)
        {
            // Four values forwarded unchanged in order.
            return new SqlCoalesce(expression1, expression2, expression3, expression4);
        }
        /// <summary>
        /// 回傳運算式清單中第一個非空值的值
        /// </summary>
        /// <param name="expression1">表達式</param>
        /// <param name="expression2">表達式</param>
        /// <param name="expression3">表達式</param>
        /// <param name="expression4">表達式</param>
        /// <param name="expression5">表達式</param>
        public static SqlCoalesce Coalesce(
            SqlExpression expression1,
            SqlExpression expression2,
            SqlExpression expression3,
            SqlExpression expression4,
            SqlExpression expression5)
        {
            // Five values, the largest count offered by these overloads.
            return new SqlCoalesce(expression1, expression2, expression3, expression4, expression5);
        }
        /// <summary>
        /// 回傳有關定序的屬性
        /// </summary>
        /// <param name="collationName">定序名稱</param>
        /// <param name="property">資料的定序屬性：PROPERTY (定序名稱、屬性)的屬性值</param>
        public static SqlCollataionProperty CollataionProperty(
              SqlExpression collationName,
              SqlExpression property)
        {
            // Name first, then property, forwarded unchanged.
            return new SqlCollataionProperty(collationName, property);
        }
        /// <summary>
        /// 觸發動作
        /// </summary>
        public static SqlColumns_Updated Columns_Updated()
        {
            // No-argument factory, new instance per call.
            return new SqlColumns_Updated();
        }
        /// <summary>
        /// 取得連線SQL Server的名稱
        /// </summary>
        public static SqlCurrent_User Current_User()
        {
            // No-argument factory, new instance per call.
            return new SqlCurrent_User();
        }
        /// <summary>
        /// 回傳用來代表任何運算式的位元組數
        /// </summary>
        /// <param name="expression">二進位</param>
        public static SqlDataLength DataLength(
            SqlExpression expression)
        {
            // Single expression forwarded unchanged.
            return new SqlDataLength(expression);
        }
        /// <summary>
        /// TrapError功能
        /// </summary>
        public static Sql__Error __Error()
        {
            // No-argument factory for the Sql__Error node.
            return new Sql__Error();
        }
        /// <summary>
        /// 取得錯誤發生的行號
        /// </summary>
        public static SqlError_Line Error_Line()
        {
            // No-argument factory; the other Error_ factories below share this shape.
            return new SqlError_Line();
        }
        /// <summary>
        /// 取得錯誤訊息
        /// </summary>
        public static SqlError_Message Error_Message()
        {
            // No-argument factory, new instance per call.
            return new SqlError_Message();
        }
        /// <summary>
        /// 取得錯誤編號
        /// </summary>
        public static SqlError_Number Error_Number()
        {
            // No-argument factory, new instance per call.
            return new SqlError_Number();
        }
        /// <summary>
        /// 取得程序名稱
        /// </summary>
        public static SqlError_Procedure Error_Procedure()
        {
            // No-argument factory, new instance per call.
            return new SqlError_Procedure();
        }
        /// <summary>
        /// 取得Severity錯誤
        /// </summary>
        public static SqlError_Severity Error_Severity()
        {
            // No-argument factory, new instance per call.
            return new SqlError_Severity();
        }
        /// <summary>
        /// 取得錯誤狀態
        /// </summary>
        public static SqlError_State Error_State()
        {
            // No-argument factory, new instance per call.
            return new SqlError_State();
        }
        /// <summary>
        /// 傳回指定的訊息
        /// </summary>
        /// <param name="messageNumber">訊息編號</param>
        public static SqlFormatMessage FormatMessage(SqlExpression messageNumber)
        {
            // FormatMessage(n) binds here rather than to the params overload, because C# prefers a
            // method that fits without expanding its params array.
            return new SqlFormatMessage(messageNumber);
        }
        /// <summary>
        /// 傳回指定的訊息
        /// </summary>
        /// <param name="messageNumber">訊息編號</param>
        /// <param name="paramValues">訊息帶值</param>
        public static SqlFormatMessage FormatMessage(SqlExpression messageNumber, params SqlExpression[] paramValues)
        {
            // With one or more extra values the params array holds them in caller order; the
            // message number stays separate from that array.
            return new SqlFormatMessage(messageNumber, paramValues);
        }
        /// <summary>
        /// 回傳資料庫在SET ANSI_NULLS ON上的目前設定。
        /// </summary>
        public static SqlGetAnsiNull GetAnsiNull()
        {
            // No-argument form; the overload below names a database.
            return new SqlGetAnsiNull();
        }
        /// <summary>
        /// 回傳資料庫在SET ANSI_NULLS ON上的目前設定。
        /// </summary>
        /// <param name="databaseName">資料庫名稱，此函式會在此上面執行。</param>
        public static SqlGetAnsiNull GetAnsiNull(SqlExpression databaseName)
        {
            // Database expression forwarded unchanged.
            return new SqlGetAnsiNull(databaseName);
        }
        /// <summary>
        /// 透過sp_proce_columns回傳將工作站識別碼
        /// </summary>
        public static SqlHost_Id Host_Id()
        {
            // No-argument factory, new instance per call.
            return new SqlHost_Id();
        }
        /// <summary>
        /// 取得工作站名稱
        /// </summary>
        public static SqlHost_Name Host_Name()
        {
            // No-argument factory, new instance per call.
            return new SqlHost_Name();
        }
        /// <summary>
        /// 傳回指定資料表格或檢視之增量欄位的最新值。
        /// </summary>
        /// <param name="tableName">資料表格名稱</param>
        public static SqlIdent_Current Ident_Current(SqlExpression tableName)
        {
            // Takes the table as an expression rather than as a BaseSqlTable, so a name value is
            // passed, not a table object.
            return new SqlIdent_Current(tableName);
        }
        /// <summary>
        /// 傳回在任何工作階段及資料表格内或檢視内所產生之增量欄位的值。
        /// </summary>
        /// <param name="tableOrViewName">資料表格或檢視名稱</param>
        public static SqlIdent_Incr Ident_Incr(SqlExpression tableOrViewName)
        {
            // Expression input, like Ident_Current.
            return new SqlIdent_Incr(tableOrViewName);
        }
        /// <summary>
        /// 傳回當建立資料表格或檢視時，所指定的識別欄位種子值。
        /// </summary>
        /// <param name="tableOrViewName">資料表格或檢視名稱</param>
        public static SqlIdent_Seed Ident_Seed(SqlExpression tableOrViewName)
        {
            // Expression input, like Ident_Incr.
            return new SqlIdent_Seed(tableOrViewName);
        }
        /// <summary>
        /// 呼叫在目前工作階段上最後插入的Identity值
        /// </summary>
        public static Sql__Identity __Identity()
        {
            // No-argument factory for the Sql__Identity node.
            return new Sql__Identity();
        }
        /// <summary>
        /// 當欄位值為Null時，則用指定值取代
        /// </summary>
        /// <param name="checkExpression">來源</param>
        /// <param name="replacementValue">置換值</param>
        public static SqlIsNull IsNull(
            SqlExpression checkExpression, SqlExpression replacementValue)
        {
            // Checked value first, replacement second, forwarded in that order.
            return new SqlIsNull(checkExpression, replacementValue);
        }
        /// <summary>
        /// 判斷是否為數值
        /// </summary>
        /// <param name="expression">表達式</param>
        public static SqlIsNumeric IsNumeric(
            SqlExpression expression)
        {
            // Single expression forwarded unchanged.
            return new SqlIsNumeric(expression);
        }
        /// <summary>
        /// 建立唯一ID
        /// </summary>
        public static SqlNewId NewId()
        {
            // No-argument factory; each call creates a separate node object.
            return new SqlNewId();
        }
        /// <summary>
        /// 比較2個變數，相等則回傳Null值
        /// </summary>
        /// <param name="expression1">變數1</param>
        /// <param name="expression2">變數2</param>
        public static SqlNullIf NullIf(
            SqlExpression expression1, SqlExpression expression2)
        {
            // Both expressions keep their written order; the first is the one returned when they
            // differ.
            return new SqlNullIf(expression1, expression2);
        }
        /// <summary>
        /// 傳回指一個物件名稱的指定部分。可以取出物件名稱的每一個部分。
        /// </summary>
        /// <param name="SelectColumnableName">障留一部分的選擇物件的名稱。若要回傳名稱的一部分，請指定相關值給 SelectColumnablePiece 自變數。</param>
        /// <param name="SelectColumnablePiece">要傳回的物件名稱部分。SelectColumnablePiece 為 int，可以是下列其中一種值。</param>
        public static SqlParseName ParseName(
            SqlExpression ISelectColumnableName,
            SqlExpression ISelectColumnablePiece)
        {
            // Name and piece expressions forwarded in that order.
            return new SqlParseName(ISelectColumnableName, ISelectColumnablePiece);
        }
        /// <summary>
        /// 回傳已經登入SQL Server的使用者名稱
        /// </summary>
        public static SqlOriginal_Login Original_Login()
        {
            // No-argument factory, new instance per call.
            return new SqlOriginal_Login();
        }
        /// <summary>
        /// 上一個指令（會改變資料的指令， Insert, Update, Delete）所影響的資料筆數
        /// </summary>
        public static Sql__RowCount __RowCount()
        {
            // No-argument factory for the Sql__RowCount node.
            return new Sql__RowCount();
        }
        /// <summary>
        /// 攔截記錄筆數RowCount_Big
        /// </summary>
        public static SqlRowCount_Big RowCount_Big()
        {
            // No-argument factory, new instance per call.
            return new SqlRowCount_Big();
        }
        /// <summary>
        /// 目前工作階段及目前資料選取範圍中，任何資料表上所建立的任何Identity資料行的最後一個插入的識別值。
        /// </summary>
        public static SqlScope_Identity Scope_Identity()
        {
            // No-argument factory, new instance per call.
            return new SqlScope_Identity();
        }
        /// <summary>
        /// 攔截的伺服器及其環境資訊，此值會因 SQL Server 的安裝方式 (繁體中文或英文 或 32位元或64位元) 而動態改變。
        /// </summary>
        /// <param name="propertyName">攔截的屬性名稱</param>
        public static SqlServerProperty ServerProperty(
            SqlExpression propertyName)
        {
            // Property name expression forwarded unchanged.
            return new SqlServerProperty(propertyName);
        }
        /// <summary>
        ///  SQL Server 隨著指定連接的使用者名稱。
        /// </summary>
        /// <param name="option">攔截選項</param>
        public static SqlSessionProperty SessionProperty(
            SqlExpression option)
        {
            // Option expression forwarded unchanged.
            return new SqlSessionProperty(option);
        }
        /// <summary>
        /// 取得目前工作階段的使用者名稱
        /// </summary>
        public static SqlSession_User Session_User()
        {
            // No-argument factory, new instance per call.
            return new SqlSession_User();
        }
        /// <summary>
        /// 傳回目前的系統名稱。
        /// </summary>
        public static SqlSystem_User System_User()
        {
            // No-argument factory, new instance per call.
            return new SqlSystem_User();
        }
        /// <summary>
        /// 傳回現存交易的數目。
        /// </summary>
        public static Sql__TranCount __TranCount()
        {
            // No-argument factory for the Sql__TranCount node.
            return new Sql__TranCount();
        }
        /// <summary>
        /// 傳回指定的識別碼使用者名稱。
        /// </summary>
        public static SqlUser_Name User_Name()
        {
            // No-argument form; the overload below passes an id expression.
            return new SqlUser_Name();
        }
        /// <summary>
        /// 傳回指定的識別碼使用者名稱。
        /// </summary>
        public static SqlUser_Name User_Name(SqlExpression id)
        {
            // Id form, chosen when one expression is passed.
            return new SqlUser_Name(id);
        }
        /// <summary>
        /// 回傳目前使用者交易的狀態。
        /// </summary>
        public static SqlXAct_State XAct_State()
        {
            // No-argument factory, new instance per call, closing the system function region.
            return new SqlXAct_State();
        }
        #endregion
    }
}

/*
 * Renders mathematical SQL functions as the function name followed by the bracketed argument list
 * that BaseSqlFunction builds. Each subclass fixes only the name and how many arguments its
 * constructors accept; storage, equality, cloning and parameter gathering come from
 * BaseSqlFunction. Both rendering getters call OnSqlStringIn before and OnSqlStringOut after
 * building their text, so the rendering of every nested argument happens between the two calls.
 */
using System;
using DBOMSqlSharp;

namespace DBOMSqlSharp
{
    /// <summary>
    /// Shared renderer for the mathematical functions below; subclasses override FunctionName and,
    /// if needed, FunctionNameHtml.
    /// </summary>
    public class BaseSqlMathematicalFunction : BaseSqlFunction
    {
        public BaseSqlMathematicalFunction() : base() { }

        public BaseSqlMathematicalFunction(params SqlExpression[] expressions) : base(expressions) { }

        public override string SqlString
        {
            get
            {
                // Must come before base.SqlString is read, because reading it renders the
                // arguments, which should run inside this object's In/Out pair.
                this.OnSqlStringIn(this, EventArgs.Empty);
                // For SqlPower(x, 2) the base yields "x, 2", which InRoundBrackets wraps and
                // "power" precedes; a subclass leaving FunctionName null gets only the bracketed
                // list.
                string s = this.FunctionName + base.SqlString.InRoundBrackets();
                this.OnSqlStringOut(this, EventArgs.Empty);
                return s;
            }
        }

        public override string HtmlString
        {
            get
            {
                OnSqlStringIn(this, EventArgs.Empty);
                // Uses FunctionNameHtml, which the base colours fuchsia, and brackets the HTML
                // argument list through SqlCodeHtml.InRoundBrackets.
                string html = FunctionNameHtml + SqlCodeHtml.InRoundBrackets(base.HtmlString);
                // Closes the pair opened above; it is skipped if rendering an argument throws.
                OnSqlStringOut(this, EventArgs.Empty);
                return html;
            }
        }
    }

    public class SqlAbs : BaseSqlMathematicalFunction
    {
        public SqlAbs(SqlExpression numericExpression) : base(numericExpression) { }

        protected override string FunctionName { get { return "abs"; } }
    }

    public class SqlACos : BaseSqlMathematicalFunction
    {
        public SqlACos(SqlExpression floatExpression) : base(floatExpression) { }

        protected override string FunctionName { get { return "acos"; } }
    }

    public class SqlASin : BaseSqlMathematicalFunction
    {
        public SqlASin(SqlExpression floatExpression) : base(floatExpression) { }

        protected override string FunctionName { get { return "asin"; } }
    }

    public class SqlAtan : BaseSqlMathematicalFunction
    {
        public SqlAtan(SqlExpression floatExpression) : base(floatExpression) { }

        protected override string FunctionName { get { return "atan"; } }
    }

    /// <summary>
    /// Two arguments, stored and rendered in the order given to the constructor.
    /// </summary>
    public class SqlATn2 : BaseSqlMathematicalFunction
    {
        public SqlATn2(SqlExpression floatExpression1,SqlExpression floatExpression2) : base(floatExpression1,floatExpression2) { }

        protected override string FunctionName { get { return "atn2"; } }
    }

    public class SqlCeiling : BaseSqlMathematicalFunction
    {
        public SqlCeiling(SqlExpression numericExpression) : base(numericExpression) { }

        protected override string FunctionName { get { return "ceiling"; } }
    }

    public class SqlCos : BaseSqlMathematicalFunction
    {
        public SqlCos(SqlExpression floatExpression) : base(floatExpression) { }

        protected override string FunctionName { get { return "cos"; } }
    }

    public class SqlCot : BaseSqlMathematicalFunction
    {
        public SqlCot(SqlExpression floatExpression) : base(floatExpression) { }

        protected override string FunctionName { get { return "cot"; } }
    }

    public class SqlDegrees : BaseSqlMathematicalFunction
    {
        public SqlDegrees(SqlExpression numericExpression) : base(numericExpression) { }

        protected override string FunctionName { get { return "degrees"; } }
    }

    public class SqlExp : BaseSqlMathematicalFunction
    {
        public SqlExp(SqlExpression floatExpression) : base(floatExpression) { }

        protected override string FunctionName { get { return "exp"; } }
    }

    public class SqlFloor : BaseSqlMathematicalFunction
    {
        public SqlFloor(SqlExpression numericExpression) : base(numericExpression) { }

        protected override string FunctionName { get { return "floor"; } }
    }

    public class SqlLog : BaseSqlMathematicalFunction
    {
        public SqlLog(SqlExpression floatExpression) : base(floatExpression) { }

        protected override string FunctionName { get { return "log"; } }
    }

    public class SqlLog10 : BaseSqlMathematicalFunction
    {
        public SqlLog10(SqlExpression floatExpression) : base(floatExpression) { }

        protected override string FunctionName { get { return "log10"; } }
    }

    /// <summary>
    /// Takes no arguments, so the list is empty, base.SqlString is "" and the output is "pi"
    /// followed by an empty bracketed list.
    /// </summary>
    public class SqlPi : BaseSqlMathematicalFunction
    {
        public SqlPi() : base() { }

        protected override string FunctionName { get { return "pi"; } }
    }

    /// <summary>
    /// The first argument is the base and the second the exponent; swapping them changes the
    /// rendered call.
    /// </summary>
    public class SqlPower : BaseSqlMathematicalFunction
    {
        public SqlPower(SqlExpression floatExpression,SqlExpression expFloat) : base(floatExpression,expFloat) { }

        protected override string FunctionName { get { return "power"; } }
    }

    public class SqlRadians : BaseSqlMathematicalFunction
    {
        public SqlRadians(SqlExpression numericExpression) : base(numericExpression) { }

        protected override string FunctionName { get { return "radians"; } }
    }

    public class SqlRand : BaseSqlMathematicalFunction
    {
        /// <summary>
        /// Without an argument the call renders with an empty bracketed list.
        /// </summary>
        public SqlRand() : base() { }
        /// <summary>
        /// With an argument the list holds that one expression, so the same class renders either
        /// rand with nothing or rand with one value.
        /// </summary>
        public SqlRand(SqlExpression intExpression) : base(intExpression) { }

        protected override string FunctionName { get { return "rand"; } }
    }

    public class SqlRound : BaseSqlMathematicalFunction
    {
        /// <summary>
        /// Two-argument form: the value and the length, in that order.
        /// </summary>
        public SqlRound(SqlExpression numericExpression,SqlExpression length) : base(numericExpression,length) { }
        /// <summary>
        /// Three-argument form appends the third expression after the length; nothing checks what
        /// it contains.
        /// </summary>
        public SqlRound(SqlExpression numericExpression,SqlExpression length,SqlExpression function) : base(numericExpression,length,function) { }

        protected override string FunctionName { get { return "round"; } }
    }

    public class SqlSign : BaseSqlMathematicalFunction
    {
        public SqlSign(SqlExpression numericExpression) : base(numericExpression) { }

        protected override string FunctionName { get { return "sign"; } }
    }

    public class SqlSin : BaseSqlMathematicalFunction
    {
        /// <summary>
        /// Parameter named numericExpression, though the rendered call is the same one-argument
        /// form as the other functions here.
        /// </summary>
        public SqlSin(SqlExpression numericExpression) : base(numericExpression) { }

        protected override string FunctionName { get { return "sin"; } }
    }

    public class SqlSqrt : BaseSqlMathematicalFunction
    {
        public SqlSqrt(SqlExpression floatExpression) : base(floatExpression) { }

        protected override string FunctionName { get { return "sqrt"; } }
    }
}

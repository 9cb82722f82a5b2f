using DBOMSqlSharp;

namespace DBOMSqlSharp
{
    #region Usage
    /// <summary>
    /// Represents the Sql bitwise OR ('|') operator.
    /// </summary>
    #endregion
    public class SqlBitOr : SqlBitwise
    {
        #region Constructors
        #region Usage
        /// <summary>
        /// Initializes a new instance of the <see cref="DBOMSqlSharp.SqlBitOr"/> class.
        /// </summary>
        /// <param name="left">Expression in the left of this operator.</param>
        /// <param name="right">Expression in the right of this operator.</param>
        #endregion
        public SqlBitOr(SqlExpression left, SqlExpression right)
            : base(left, right)
        {
        }
        #endregion

        /// <summary>
        /// The symbol SqlBitwise places between the two operands, e.g. "a | b".
        /// </summary>
        public override string Operator
        {
            get { return "|"; }
        }
    }
}

namespace DBOMSqlSharp
{
    /// <summary>
    /// There are several types of Sql aggregate prefixes which are all, distinct and default.
    /// </summary>
    public enum SqlAggregatePrefixType
    {
        /// <summary>
        /// Default based on the Dbms - Sql Server - All
        /// </summary>
        Default,
        /// <summary>
        /// All
        /// </summary>
        All,
        /// <summary>
        /// Distinct
        /// </summary>
        Distinct
    }

    /// <summary>
    /// There are several types of Order By that can be used
    /// Default, Asc and Desc.
    /// </summary>
    public enum OrderByType
    {
        /// <summary>
        /// Default, meaning Ascending
        /// </summary>
        Default,
        /// <summary>
        /// Ascending
        /// </summary>
        Asc,
        /// <summary>
        /// Descending
        /// </summary>
        Desc
    }
}

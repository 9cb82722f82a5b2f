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

    /// <summary>
    /// Sql Server data types, rendered by Extensions.SqlString for CAST and CONVERT.
    /// </summary>
    public enum SqlDataType
    {
        Image,
        Text,
        UniqueIdentifier,
        Date,
        Time,
        DateTime2,
        DateTimeOffset,
        TinyInt,
        SmallInt,
        Int,
        SmallDatetime,
        Real,
        Money,
        DateTime,
        Float,
        Sql_Variant,
        NText,
        Bit,
        Decimal,
        Numeric,
        SmallMoney,
        BigInt,
        HierarchyId,
        Geometry,
        Geography,
        VarBinary,
        VarChar,
        Binary,
        Char,
        TimeStamp,
        NVarchar,
        NChar,
        Xml,
        SysName
    }

    /// <summary>
    /// Date parts of DATEADD, DATEDIFF, DATENAME and DATEPART.
    /// </summary>
    public enum SqlDatePartType
    {
        Year,
        Quarter,
        Month,
        DayOfYear,
        Day,
        Week,
        WeekDay,
        Hour,
        Minute,
        Second,
        MilliSecond,
        MicroSecond,
        NanoSecond,
        TzOffset
    }

    /// <summary>
    /// Collations; a member's name is written into the SQL as the collation, Default writes none.
    /// </summary>
    public enum SqlCollation
    {
        Default,
        Turkish_100_BIN,
        Turkish_100_CI_AI
    }
}

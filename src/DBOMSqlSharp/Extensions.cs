/*
 * Extension methods that turn the library's enums into SQL keyword text and wrap SQL text in
 * round, square or curly brackets with tab indentation; they also give SqlSet objects a
 * copy-and-set helper for ORDER BY. The bracket helpers all indent through LineTabed. Each Line
 * variant also starts the inner text on a new line and puts the closing bracket on a line of its
 * own. The enum mappers return lowercase keywords. An enum value with no case throws
 * NotImplementedException rather than producing empty text.
 */
using System;
using System.Globalization;

namespace DBOMSqlSharp
{
    public static class Extensions
    {
        /// <summary>
        /// Indents every line after the first by putting tabCount tab characters after each "\n";
        /// the first line is left as it is. For example, "a\nb" with tabCount 2 gives "a\n\t\tb".
        /// With tabCount zero or less the loop adds nothing and the text comes back unchanged.
        /// </summary>
        public static string LineTabed(this string s,int tabCount=1)
        {
            string tabStr = "";
            for (int i = 0; i < tabCount; i++) tabStr += "\t";
            return s.Replace("\n", "\n" + tabStr);
        }

        /// <summary>
        /// Default maps to an empty string, so callers can append the result without adding a
        /// keyword. Asc and Desc map to their SQL keywords.
        /// </summary>
        public static string SqlString(this OrderByType orderByType)
        {
            switch (orderByType)
            {
                case OrderByType.Default:
                    return "";
                case OrderByType.Asc:
                    return "asc";
                case OrderByType.Desc:
                    return "desc";
                default:
                    throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Default gives an empty string, so no prefix is written before the aggregate's argument.
        /// All and Distinct give their keywords.
        /// </summary>
        public static string SqlString(this SqlAggregatePrefixType aggregatePrefix)
        {
            switch (aggregatePrefix)
            {
                case SqlAggregatePrefixType.Default:
                    return "";
                case SqlAggregatePrefixType.All:
                    return "all";
                case SqlAggregatePrefixType.Distinct:
                    return "distinct";
                default:
                    throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Gives only the bare lowercase type name. Any length, precision or scale must be added by
        /// the caller, so VarChar always yields "varchar".
        /// </summary>
        public static string SqlString(this SqlDataType dataType)
        {
            switch (dataType)
            {
                case SqlDataType.Image:
                    return "image";
                case SqlDataType.Text:
                    return "text";
                case SqlDataType.UniqueIdentifier:
                    return "uniqueidentifier";
                case SqlDataType.Date:
                    return "date";
                case SqlDataType.Time:
                    return "time";
                case SqlDataType.DateTime2:
                    return "datetime2";
                case SqlDataType.DateTimeOffset:
                    return "datetimeoffset";
                case SqlDataType.TinyInt:
                    return "tinyint";
                case SqlDataType.SmallInt:
                    return "smallint";
                case SqlDataType.Int:
                    return "int";
                case SqlDataType.SmallDatetime:
                    return "smalldatetime";
                case SqlDataType.Real:
                    return "real";
                case SqlDataType.Money:
                    return "money";
                case SqlDataType.DateTime:
                    return "datetime";
                case SqlDataType.Float:
                    return "float";
                case SqlDataType.Sql_Variant:
                    return "sql_variant";
                case SqlDataType.NText:
                    return "ntext";
                case SqlDataType.Bit:
                    return "bit";
                case SqlDataType.Decimal:
                    return "decimal";
                case SqlDataType.Numeric:
                    return "numeric";
                case SqlDataType.SmallMoney:
                    return "smallmoney";
                case SqlDataType.BigInt:
                    return "bigint";
                case SqlDataType.HierarchyId:
                    return "hierarchyid";
                case SqlDataType.Geometry:
                    return "geometry";
                case SqlDataType.Geography:
                    return "geography";
                case SqlDataType.VarBinary:
                    return "varbinary";
                case SqlDataType.VarChar:
                    return "varchar";
                case SqlDataType.Binary:
                    return "binary";
                case SqlDataType.Char:
                    return "char";
                case SqlDataType.TimeStamp:
                    return "timestamp";
                case SqlDataType.NVarchar:
                    return "nvarchar";
                case SqlDataType.NChar:
                    return "nchar";
                case SqlDataType.Xml:
                    return "xml";
                case SqlDataType.SysName:
                    return "sysname";
                default:
                    throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Default yields an empty string so no collation clause is emitted. Any other member is
        /// written as its enum member name exactly as declared, so that name must match the
        /// server's collation name.
        /// </summary>
        public static string SqlString(this SqlCollation collation)
        {
            if (collation == SqlCollation.Default) return "";
            else
            {
                CultureInfo cl = new CultureInfo("en-US");
                return collation.ToString();
            }
        }
        /// <summary>
        /// Maps each date part to the keyword used as the first argument of the date functions,
        /// such as "dayofyear" or "tzoffset".
        /// </summary>
        public static string SqlString(this SqlDatePartType datePartType)
        {
            switch (datePartType)
            {
                case SqlDatePartType.Year:
                    return "year";
                case SqlDatePartType.Quarter:
                    return "quarter";
                case SqlDatePartType.Month:
                    return "month";
                case SqlDatePartType.DayOfYear:
                    return "dayofyear";
                case SqlDatePartType.Day:
                    return "day";
                case SqlDatePartType.Week:
                    return "week";
                case SqlDatePartType.WeekDay:
                    return "weekday";
                case SqlDatePartType.Hour:
                    return "hour";
                case SqlDatePartType.Minute:
                    return "minute";
                case SqlDatePartType.Second:
                    return "second";
                case SqlDatePartType.MilliSecond:
                    return "millisecond";
                case SqlDatePartType.MicroSecond:
                    return "microsecond";
                case SqlDatePartType.NanoSecond:
                    return "nanosecond";
                case SqlDatePartType.TzOffset:
                    return "tzoffset";
                default:
                    throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Inner lines after the first get one tab, and the first line sits right after "(". For
        /// example, "a\nb" becomes "(a\n\tb)".
        /// </summary>
        public static string InRoundBrackets(this string s)
        {
            return "(" + s.LineTabed() + ")";
        }
        /// <summary>
        /// A newline is prepended before indenting, so every inner line gets one tab and ")" goes
        /// on its own line. For example, "a" becomes "(\n\ta\n)".
        /// </summary>
        public static string InRoundBracketsLine(this string s)
        {
            return "(" + ("\n" + s).LineTabed() + "\n)";
        }
        /// <summary>
        /// Same layout as InRoundBrackets, with square brackets.
        /// </summary>
        public static string InSquareBrackets(this string s)
        {
            return "[" + s.LineTabed() + "]";
        }
        public static string InSqureBracketsLine(this string s)
        {
            return "[" + ("\n" + s).LineTabed() + "\n]";
        }
        /// <summary>
        /// Same layout as InRoundBrackets, with curly brackets.
        /// </summary>
        public static string InCurlyBrackets(this string s)
        {
            return "{" + s.LineTabed() + "}";
        }
        public static string InCurlyBracketsLine(this string s)
        {
            return "{" + ("\n" + s).LineTabed() + "\n}";
        }

        /// <summary>
        /// Sets OrderBy on the object returned by t.Clone(), not on t itself, and returns that
        /// object. The cast requires Clone to return an instance of T.
        /// </summary>
        public static T SetOrderBy<T>(this T t,SqlOrderBy orderBy)where T:SqlSet
        {
            T cloned = (T)t.Clone();
            cloned.OrderBy = orderBy;
            
            return cloned;
        }
        
    }
}

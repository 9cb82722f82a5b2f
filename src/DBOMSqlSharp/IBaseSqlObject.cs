using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DBOMSqlSharp
{
    #region Usage
    /// <summary>
    /// The base interface for all Sql objects.
    /// </summary>
    #endregion
    public interface IBaseSqlObject : ICloneable, IEquatable<BaseSqlObject>
    {
        /// <summary>
        /// Parameters collected from the object tree, to be attached to a SqlCommand together with
        /// SqlString.
        /// </summary>
        List<SqlParameter> SqlParameters { get; }
        /// <summary>
        /// Each read may build a new node for the tree.
        /// </summary>
        SqlTreeNode SqlNode { get; }
        string SqlString { get; }
        string HtmlString { get; }
    }
}

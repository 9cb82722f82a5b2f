using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DBOMSqlSharp
{
    /// <summary>
    /// Possible supported Dbms enum
    /// </summary>
    public enum Dbms
    {
        /// <summary>
        /// SqlServer
        /// </summary>
        SqlServer,
        /// <summary>
        /// Oracle
        /// </summary>
        Oracle,
        /// <summary>
        /// Db2
        /// </summary>
        Db2,
        /// <summary>
        /// MySql
        /// </summary>
        MySql
    }

    /// <summary>
    /// Base sql object interface used in dbom
    /// </summary>
    public interface IBaseSqlObject: ICloneable, IEquatable<BaseSqlObject>
    {
        /// <summary>
        /// Sql parameters to be pass in the sql server query, to declare parameter inline.
        /// </summary>
        List<SqlParameter> SqlParameters { get; }
        /// <summary>
        /// Sql tree node
        /// </summary>
        SqlTreeNode SqlNode { get; }
        /// <summary>
        /// Sql string
        /// </summary>
        string SqlString { get; }
        /// <summary>
        /// HTML string
        /// </summary>
        string HtmlString { get; }
    }

    /// <summary>
    /// Sql FROM dbom interface
    /// </summary>
    public interface ISqlFrom : IBaseSqlObject
    {
        /// <summary>
        /// Connection string
        /// </summary>
        string ConnectionString { get; }
        /// <summary>
        /// Alias
        /// </summary>
        string AliasName { get; }
        /// <summary>
        /// Get Data sources implementing from a dbom object query tree
        /// </summary>
        /// <param name="inScopes">Specify if subqueries or scope are relevant</param>
        /// <param name="types">Data source types</param>
        /// <returns>Data source types</returns>
        IEnumerable<ISqlFrom> DataSources(bool inScopes, params Type[] types);
    }

    /// <summary>
    /// SQL Select dbom interface
    /// </summary>
    public interface ISqlSelect : ISqlFrom
    {
        /// <summary>
        /// Get the select column 
        /// </summary>
        SqlSelectColumn SelectColumn { get; }
    }

    /// <summary>
    /// Sql scope interface
    /// </summary>
    public interface ISqlScope : IBaseSqlObject
    {
        /// <summary>
        /// Get data sources directly implementing constant type
        /// </summary>
        /// <param name="inScopes">Specify if scoped relevant</param>
        /// <param name="types">Type</param>
        /// <returns>List of data sources</returns>
        IEnumerable<ISqlFrom> DataSources(bool inScopes, params Type[] types);
    }
}

/*
 * Describes a three-column table as a SqlTable subclass whose constructor numbers the instance and
 * builds its columns. The columns are exposed through read-only properties and tied to the
 * MIRAVELServer connection string.
 */
using DBOMSqlSharp;

namespace MIRAVEL.AdventureWorks2008R2.dbo
{
	/// <summary>SQL Table dbo.CubeExample version 1.0
	///  Table includes  3 columns ProductName, CustomerName, Orders </summary>
	public class CubeExample : SqlTable
	{
		#region Private Columns
		SqlColumn<string> _ProductName;
		SqlColumn<string> _CustomerName;
		SqlColumn<int?> _Orders;
		#endregion

		/// <summary>
		/// Counter for the instance-name suffix; it only rises.
		/// </summary>
		private static int InstanceCount = 0;

		#region Columns
		public SqlColumn<string> ProductName
		{
			get {return _ProductName;}
		}
		public SqlColumn<string> CustomerName
		{
			get {return _CustomerName;}
		}
		public SqlColumn<int?> Orders
		{
			get {return _Orders;}
		}
		#endregion
		
		#region Constructors
		public CubeExample()
		: base("CubeExample", "CubeExample", "1", "dbo")
		{
			InstanceCount++;
			instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
			// All three columns pass true as their eighth argument, and none passes true as the
			// ninth.
			_ProductName = new SqlColumn<string>(this, default(string), "ProductName", 30, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_CustomerName = new SqlColumn<string>(this, default(string), "CustomerName", 30, 0, "Latin1_General_100_CS_AS", false, true, false, false);
			_Orders = new SqlColumn<int?>(this, default(int?), "Orders", 4, 10, "", false, true, false, false);
		}
		/// <summary>
		/// Delegates to the parameterless constructor, so each call still advances InstanceCount.
		/// </summary>
		public CubeExample(int? id)
		: this()
		{
		}
		#endregion
        
        #region MIRAVELRPC

        /// <summary>
        /// Same MIRAVELServer setting as the other table classes shown.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }

        #endregion
	}
}

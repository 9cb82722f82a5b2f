/*
 * Describes one view as thirteen typed column objects exposed through read-only properties for a
 * query layer to reference. Unlike the table classes in this document, it has only a parameterless
 * constructor. None of its columns is a foreign-key column, so BusinessEntityID is a plain integer
 * column. Construction raises this class's counter, names the instance and creates every column
 * with this instance as owner.
 */
namespace MIRAVEL.AdventureWorks2008R2.Sales
{
	using System;
	using DBOMSqlSharp;
	
	
	public class vPersonDemographics : SqlView
	{
	
		/// <summary>
		/// Counts constructions of this view class only; other classes keep their own counters.
		/// </summary>
		private static int InstanceCount = 0;
	
		private SqlColumn<Nullable<int>> _BusinessEntityID;
	
		private SqlColumn<Nullable<decimal>> _TotalPurchaseYTD;
	
		private SqlColumn<Nullable<DateTime>> _DateFirstPurchase;
	
		private SqlColumn<Nullable<DateTime>> _BirthDate;
	
		private SqlColumn<string> _MaritalStatus;
	
		private SqlColumn<string> _YearlyIncome;
	
		private SqlColumn<string> _Gender;
	
		private SqlColumn<Nullable<int>> _TotalChildren;
	
		private SqlColumn<Nullable<int>> _NumberChildrenAtHome;
	
		private SqlColumn<string> _Education;
	
		private SqlColumn<string> _Occupation;
	
		private SqlColumn<Nullable<bool>> _HomeOwnerFlag;
	
		private SqlColumn<Nullable<int>> _NumberCarsOwned;
	
		
		public SqlColumn<Nullable<int>> BusinessEntityID
		{
			get
			{
				return this._BusinessEntityID;
			}
		}
	
		
		public SqlColumn<Nullable<decimal>> TotalPurchaseYTD
		{
			get
			{
				return this._TotalPurchaseYTD;
			}
		}
	
		
		public SqlColumn<Nullable<DateTime>> DateFirstPurchase
		{
			get
			{
				return this._DateFirstPurchase;
			}
		}
	
		
		public SqlColumn<Nullable<DateTime>> BirthDate
		{
			get
			{
				return this._BirthDate;
			}
		}
	
		
		public SqlColumn<string> MaritalStatus
		{
			get
			{
				return this._MaritalStatus;
			}
		}
	
		
		public SqlColumn<string> YearlyIncome
		{
			get
			{
				return this._YearlyIncome;
			}
		}
	
		
		public SqlColumn<string> Gender
		{
			get
			{
				return this._Gender;
			}
		}
	
		
		public SqlColumn<Nullable<int>> TotalChildren
		{
			get
			{
				return this._TotalChildren;
			}
		}
	
		
		public SqlColumn<Nullable<int>> NumberChildrenAtHome
		{
			get
			{
				return this._NumberChildrenAtHome;
			}
		}
	
		
		public SqlColumn<string> Education
		{
			get
			{
				return this._Education;
			}
		}
	
		
		public SqlColumn<string> Occupation
		{
			get
			{
				return this._Occupation;
			}
		}
	
		
		public SqlColumn<Nullable<bool>> HomeOwnerFlag
		{
			get
			{
				return this._HomeOwnerFlag;
			}
		}
	
		
		public SqlColumn<Nullable<int>> NumberCarsOwned
		{
			get
			{
				return this._NumberCarsOwned;
			}
		}
	
		
		/// <summary>
		/// Every instance returns the shared MIRAVELServer value as it stands at the time of each
		/// read.
		/// </summary>
		public override string ConnectionString
		{
			get
			{
				return MIRAVELServer.ConnectionString;
			}
		}
	
	
		/// <summary>
		/// The schema number "9" matches the Sales tables in this document.
		/// </summary>
		public vPersonDemographics() : 
				base("vPersonDemographics", "vPersonDemographics", "9", "Sales")
		{
			InstanceCount = (InstanceCount + 1);
			// For example, the first instance is named "Sales_vPersonDemographics_1". The
			// counter never drops, so no number is given out twice.
			this.instanceName = ((schema_name + ("_" + (name + ("_" + InstanceCount.ToString()))))
						);
			// BusinessEntityID is the only column here whose second flag is false; each of the
			// other twelve passes true, and no column sets the third flag.
			this._BusinessEntityID = new SqlColumn<Nullable<int>>(this, null, "BusinessEntityID", 4, 10, 
					"", false, false, false, false);
			// In this file each CLR type gets one numeric pair: decimal columns pass 8 and 19,
			// DateTime columns 8 and 23, int columns 4 and 10.
			this._TotalPurchaseYTD = new SqlColumn<Nullable<decimal>>(this, null, "TotalPurchaseYTD", 8, 19, 
					"", false, true, false, false);
			this._DateFirstPurchase = new SqlColumn<Nullable<DateTime>>(this, null, "DateFirstPurchase", 8, 23, 
					"", false, true, false, false);
			this._BirthDate = new SqlColumn<Nullable<DateTime>>(this, null, "BirthDate", 8, 23, 
					"", false, true, false, false);
			// Text columns carry a collation and differ only in the first number: 2 for
			// MaritalStatus and Gender, 60 for YearlyIncome, Education and Occupation.
			this._MaritalStatus = new SqlColumn<string>(this, null, "MaritalStatus", 2, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
			this._YearlyIncome = new SqlColumn<string>(this, null, "YearlyIncome", 60, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
			this._Gender = new SqlColumn<string>(this, null, "Gender", 2, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
			this._TotalChildren = new SqlColumn<Nullable<int>>(this, null, "TotalChildren", 4, 10, 
					"", false, true, false, false);
			this._NumberChildrenAtHome = new SqlColumn<Nullable<int>>(this, null, "NumberChildrenAtHome", 4, 10, 
					"", false, true, false, false);
			this._Education = new SqlColumn<string>(this, null, "Education", 60, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
			this._Occupation = new SqlColumn<string>(this, null, "Occupation", 60, 0, "Latin1_General_100_CS_AS", 
					false, true, false, false);
			// The bool column passes 1 and 1 and no collation.
			this._HomeOwnerFlag = new SqlColumn<Nullable<bool>>(this, null, "HomeOwnerFlag", 1, 1, 
					"", false, true, false, false);
			this._NumberCarsOwned = new SqlColumn<Nullable<int>>(this, null, "NumberCarsOwned", 4, 10, 
					"", false, true, false, false);
		}
	
	
	}
}

/*
 * Maps the HumanResources vJobCandidateEducation view to an object whose typed SqlColumn
 * properties can be used in DBOMSqlSharp expressions. The constructor hands the view and schema
 * names to SqlView. It then numbers the instance through a static counter to build a distinct
 * instanceName. Last, it creates one SqlColumn per view column, each bound to this instance. The
 * properties only return those columns, and ConnectionString sends every instance to the
 * MIRAVELServer connection.
 */
using System;
using System.Data.SqlClient;

using DBOMSqlSharp;
using MIRAVEL.AdventureWorks2008R2;
namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
    /// <summary>
    ///vJobCandidateEducation 
    ///</summary>
    public class vJobCandidateEducation : SqlView
    {

        /// <summary>
        /// Shared by every instance of this view class. The constructor raises it and nothing
        /// lowers it, so it numbers each new instance.
        /// </summary>
        private static int InstanceCount = 0;
        
        /// <summary>
        /// The column fields are assigned only in the constructor, and the properties below expose
        /// them without setters.
        /// </summary>
        private SqlColumn<int?> _JobCandidateID;
        
        private SqlColumn<string> _Edu_Level;
        
        private SqlColumn<System.DateTime?> _Edu_StartDate;
        
        private SqlColumn<System.DateTime?> _Edu_EndDate;
        
        private SqlColumn<string> _Edu_Degree;
        
        private SqlColumn<string> _Edu_Major;
        
        private SqlColumn<string> _Edu_Minor;
        
        private SqlColumn<string> _Edu_GPA;
        
        private SqlColumn<string> _Edu_GPAScale;
        
        private SqlColumn<string> _Edu_School;
        
        private SqlColumn<string> _Edu_Loc_CountryRegion;
        
        private SqlColumn<string> _Edu_Loc_State;
        
        private SqlColumn<string> _Edu_Loc_City;

        /// <summary>
        ///JobCandidateID 
        ///</summary>
        public  SqlColumn<Nullable<int>> JobCandidateID
        {
            get
            {
                // Nullable<int> in the property type is the same type as the field's int?, so no
                // conversion takes place.
                return _JobCandidateID;
            }
        }

        /// <summary>
        ///Edu_Level 
        ///</summary>
        public  SqlColumn<string> Edu_Level
        {
            get
            {
                return _Edu_Level;
            }
        }

        /// <summary>
        ///Edu_StartDate 
        ///</summary>
        public  SqlColumn<Nullable<System.DateTime>> Edu_StartDate
        {
            get
            {
                return _Edu_StartDate;
            }
        }

        /// <summary>
        ///Edu_EndDate 
        ///</summary>
        public  SqlColumn<Nullable<System.DateTime>> Edu_EndDate
        {
            get
            {
                return _Edu_EndDate;
            }
        }

        /// <summary>
        ///Edu_Degree 
        ///</summary>
        public  SqlColumn<string> Edu_Degree
        {
            get
            {
                return _Edu_Degree;
            }
        }

        /// <summary>
        ///Edu_Major 
        ///</summary>
        public  SqlColumn<string> Edu_Major
        {
            get
            {
                return _Edu_Major;
            }
        }

        /// <summary>
        ///Edu_Minor 
        ///</summary>
        public  SqlColumn<string> Edu_Minor
        {
            get
            {
                return _Edu_Minor;
            }
        }

        /// <summary>
        ///Edu_GPA 
        ///</summary>
        public  SqlColumn<string> Edu_GPA
        {
            get
            {
                return _Edu_GPA;
            }
        }

        /// <summary>
        ///Edu_GPAScale 
        ///</summary>
        public  SqlColumn<string> Edu_GPAScale
        {
            get
            {
                return _Edu_GPAScale;
            }
        }

        /// <summary>
        ///Edu_School 
        ///</summary>
        public  SqlColumn<string> Edu_School
        {
            get
            {
                return _Edu_School;
            }
        }

        /// <summary>
        ///Edu_Loc_CountryRegion 
        ///</summary>
        public  SqlColumn<string> Edu_Loc_CountryRegion
        {
            get
            {
                return _Edu_Loc_CountryRegion;
            }
        }

        /// <summary>
        ///Edu_Loc_State 
        ///</summary>
        public  SqlColumn<string> Edu_Loc_State
        {
            get
            {
                return _Edu_Loc_State;
            }
        }

        /// <summary>
        ///Edu_Loc_City 
        ///</summary>
        public  SqlColumn<string> Edu_Loc_City
        {
            get
            {
                return _Edu_Loc_City;
            }
        }

        public override string ConnectionString
        {
            get
            {
                // Read anew on each access from MIRAVELServer.ConnectionString. Nothing is cached
                // in the instance.
                return MIRAVELServer.ConnectionString;
            }
        }
        
        /// <summary>
        /// The base receives the view name twice, then "5", then the schema name. The schema_name
        /// and name used below are not declared in this class.
        /// </summary>
        public vJobCandidateEducation() : 
                base("vJobCandidateEducation", "vJobCandidateEducation", "5", "HumanResources")
        {
      		// The increment comes first, so numbering starts at 1 rather than 0.
      		InstanceCount++;
    		// Gives an instance name such as HumanResources_vJobCandidateEducation_1. The
    		// counter never drops, so no number is used twice.
    		instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // instanceName is already set when the columns are created, so a column that reads it
            // from its owner while being built sees the final value. Each column gets this as
            // owner, a null default and its database name, followed by numeric, collation and
            // boolean arguments passed through unchanged.
            _JobCandidateID = new SqlColumn<Nullable<int>>(this, default(Nullable<int>), "JobCandidateID", 4, 10, "", false, false, true, false);
            // The string columns pass a collation name. The int and date columns pass an empty
            // string in that place.
            _Edu_Level = new SqlColumn<string>(this, default(string), "Edu_Level", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Edu_StartDate = new SqlColumn<Nullable<System.DateTime>>(this, default(Nullable<System.DateTime>), "Edu_StartDate", 8, 23, "", false, true, false, false);
            _Edu_EndDate = new SqlColumn<Nullable<System.DateTime>>(this, default(Nullable<System.DateTime>), "Edu_EndDate", 8, 23, "", false, true, false, false);
            _Edu_Degree = new SqlColumn<string>(this, default(string), "Edu_Degree", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Edu_Major = new SqlColumn<string>(this, default(string), "Edu_Major", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Edu_Minor = new SqlColumn<string>(this, default(string), "Edu_Minor", 100, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Edu_GPA = new SqlColumn<string>(this, default(string), "Edu_GPA", 10, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Edu_GPAScale = new SqlColumn<string>(this, default(string), "Edu_GPAScale", 10, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Edu_School = new SqlColumn<string>(this, default(string), "Edu_School", 200, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Edu_Loc_CountryRegion = new SqlColumn<string>(this, default(string), "Edu_Loc_CountryRegion", 200, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Edu_Loc_State = new SqlColumn<string>(this, default(string), "Edu_Loc_State", 200, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Edu_Loc_City = new SqlColumn<string>(this, default(string), "Edu_Loc_City", 200, 0, "Latin1_General_100_CS_AS", false, true, false, false);
        }
        
    }
}

/*
 * Maps the HumanResources view vJobCandidateEmployment to typed column objects that queries can be
 * built from. The constructor creates one column object per view column, each owned by this
 * instance, so two instances of the view have separate columns and can appear together in one
 * query. A static counter gives each instance a distinct instanceName. Column properties are
 * read-only and return the objects made in the constructor. Every instance takes its connection
 * string from MIRAVELServer.
 */
using DBOMSqlSharp;


namespace MIRAVEL.AdventureWorks2008R2.HumanResources
{
    /// <summary>
    /// SchemaName: HumanResources
    /// TableName : vJobCandidateEmployment
    /// </summary>
    public class vJobCandidateEmployment : SqlView
    {
        private SqlColumn<int?> _JobCandidateID;
        private SqlColumn<System.DateTime?> _Emp_StartDate;
        private SqlColumn<System.DateTime?> _Emp_EndDate;
        private SqlColumn<string> _Emp_OrgName;
        private SqlColumn<string> _Emp_JobTitle;
        private SqlColumn<string> _Emp_Responsibility;
        private SqlColumn<string> _Emp_FunctionCategory;
        private SqlColumn<string> _Emp_IndustryCategory;
        private SqlColumn<string> _Emp_Loc_CountryRegion;
        private SqlColumn<string> _Emp_Loc_State;
        private SqlColumn<string> _Emp_Loc_City;

        /// <summary>
        /// Counts constructions of this class for the life of the process and is never reset. It is
        /// separate from the counters of the other table and view classes.
        /// </summary>
        private static int InstanceCount = 0;

        public vJobCandidateEmployment()
            : base("vJobCandidateEmployment", "vJobCandidateEmployment", "5", "HumanResources")
        {
            InstanceCount++;
            // The counter is incremented before use, so the first instance ends in "_1" and the
            // third in "_3".
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // Each column gets this view as its owner and a null default value. The numbers,
            // collation text and flags are passed positionally in the order SqlColumn's
            // constructor defines.
            _JobCandidateID = new SqlColumn<int?>(this, default(int?), "JobCandidateID", 4, 10, "", false, false, true, false);
            _Emp_StartDate = new SqlColumn<System.DateTime?>(this, default(System.DateTime?), "Emp_StartDate", 8, 23, "", false, true, false, false);
            _Emp_EndDate = new SqlColumn<System.DateTime?>(this, default(System.DateTime?), "Emp_EndDate", 8, 23, "", false, true, false, false);
            _Emp_OrgName = new SqlColumn<string>(this, default(string), "Emp_OrgName", 200, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Emp_JobTitle = new SqlColumn<string>(this, default(string), "Emp_JobTitle", 200, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Emp_Responsibility = new SqlColumn<string>(this, default(string), "Emp_Responsibility", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Emp_FunctionCategory = new SqlColumn<string>(this, default(string), "Emp_FunctionCategory", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Emp_IndustryCategory = new SqlColumn<string>(this, default(string), "Emp_IndustryCategory", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Emp_Loc_CountryRegion = new SqlColumn<string>(this, default(string), "Emp_Loc_CountryRegion", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Emp_Loc_State = new SqlColumn<string>(this, default(string), "Emp_Loc_State", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
            _Emp_Loc_City = new SqlColumn<string>(this, default(string), "Emp_Loc_City", -1, 0, "Latin1_General_100_CS_AS", false, true, false, false);
        }

        #region Columns

        /// <summary>
        /// Returns the same column object on every read, so repeated references within one query
        /// point at one column of this instance.
        /// </summary>
        public SqlColumn<int?> JobCandidateID
        {
            get { return _JobCandidateID; }
        }
        public SqlColumn<System.DateTime?> Emp_StartDate
        {
            get { return _Emp_StartDate; }
        }
        public SqlColumn<System.DateTime?> Emp_EndDate
        {
            get { return _Emp_EndDate; }
        }
        public SqlColumn<string> Emp_OrgName
        {
            get { return _Emp_OrgName; }
        }
        public SqlColumn<string> Emp_JobTitle
        {
            get { return _Emp_JobTitle; }
        }
        public SqlColumn<string> Emp_Responsibility
        {
            get { return _Emp_Responsibility; }
        }
        public SqlColumn<string> Emp_FunctionCategory
        {
            get { return _Emp_FunctionCategory; }
        }
        public SqlColumn<string> Emp_IndustryCategory
        {
            get { return _Emp_IndustryCategory; }
        }
        public SqlColumn<string> Emp_Loc_CountryRegion
        {
            get { return _Emp_Loc_CountryRegion; }
        }
        public SqlColumn<string> Emp_Loc_State
        {
            get { return _Emp_Loc_State; }
        }
        public SqlColumn<string> Emp_Loc_City
        {
            get { return _Emp_Loc_City; }
        }

        #endregion

        /// <summary>
        /// All instances share one connection string, read from MIRAVELServer each time.
        /// </summary>
        public override string ConnectionString
        {
            get { return MIRAVELServer.ConnectionString; }
        }
    }
}

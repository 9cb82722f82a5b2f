/*
 * Maps the dbo T3 table to a SqlTable subclass with an int? column and a Guid? column. Its own
 * static counter numbers each instance, and every instance uses the MIRAVELServer connection
 * string.
 */
using System;
using System.Data.SqlClient;

using DBOMSqlSharp;
using MIRAVEL.AdventureWorks2008R2;
namespace MIRAVEL.AdventureWorks2008R2.dbo
{
    /// <summary>
    ///T3 
    ///</summary>
    public class T3 : SqlTable
    {

        /// <summary>
        /// Counts T3 instances and numbers new ones. It is separate from the counters of other
        /// generated classes.
        /// </summary>
        private static int InstanceCount = 0;
        
        private SqlColumn<int?> _column_1;
        
        private SqlColumn<System.Guid?> _column_2;

        /// <summary>
        ///column_1 
        ///</summary>
        public  SqlColumn<Nullable<int>> column_1
        {
            get
            {
                return _column_1;
            }
        }

        /// <summary>
        ///column_2 
        ///</summary>
        public  SqlColumn<Nullable<System.Guid>> column_2
        {
            get
            {
                return _column_2;
            }
        }

        public override string ConnectionString
        {
            get
            {
                return MIRAVELServer.ConnectionString;
            }
        }
        
        public T3() : 
                base("T3", "T3", "1", "dbo")
        {
      		// The counter rises before instanceName is built, so the first T3 gets number 1. The
      		// counter is separate from the one in vJobCandidateEducation.
      		InstanceCount++;
    		instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // Both columns get this as owner and a null default. They differ in the boolean
            // arguments, which are passed through unchanged.
            _column_1 = new SqlColumn<Nullable<int>>(this, default(Nullable<int>), "column_1", 4, 10, "", false, false, true, false);
            _column_2 = new SqlColumn<Nullable<System.Guid>>(this, default(Nullable<System.Guid>), "column_2", 16, 0, "", false, true, false, false);
        }

        public T3(int? id)
        : this()
        {
        }
        
    }
}

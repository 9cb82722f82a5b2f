/*
 * Describes a photo table as a SqlTable subclass with six column objects, built in the constructor
 * and exposed through getter-only properties. The two image columns are SqlBlobColumn objects,
 * while the file names, the ID and the date use SqlColumn. Every column is handed this table as
 * its owner. A per-class static counter, raised once per construction, gives each object its own
 * instanceName.
 */
#pragma warning disable CS8600, CS8601, CS8602, CS8603, CS8618, CS8625, CS8613, CS8714, CS8629, CS8597, CS8622, CS8604
using MIRAVEL;
using System;
using System.Data.SqlClient;
using DBOMSqlSharp;
using System.Linq.Expressions;
namespace MIRAVEL.AdventureWorks2008R2.Production
{
   public class ProductPhoto : SqlTable
   {
      public SqlColumn<int?> ProductPhotoID { get { return _ProductPhotoID;} }
      public SqlBlobColumn ThumbNailPhoto { get { return _ThumbNailPhoto;} }
      public SqlColumn<string> ThumbnailPhotoFileName { get { return _ThumbnailPhotoFileName;} }
      public SqlBlobColumn LargePhoto { get { return _LargePhoto;} }
      public SqlColumn<string> LargePhotoFileName { get { return _LargePhotoFileName;} }
      public SqlColumn<DateTime?> ModifiedDate { get { return _ModifiedDate;} }

       public override string ConnectionString {
            get {
                return MIRAVELServer.ConnectionString;
            }
        }
       private static int InstanceCount = 0;

         SqlColumn<int?> _ProductPhotoID;
            SqlBlobColumn _ThumbNailPhoto;
         SqlColumn<string> _ThumbnailPhotoFileName;
            SqlBlobColumn _LargePhoto;
         SqlColumn<string> _LargePhotoFileName;
         SqlColumn<DateTime?> _ModifiedDate;


        public ProductPhoto() : base(@"ProductPhoto", "ProductPhoto", "7", "Production")
        {
            InstanceCount++;
            instanceName = schema_name + "_" + name + "_" + InstanceCount.ToString();
            // Of the six columns, only this one passes a third trailing flag as true, after an
            // empty string and false, false.
            _ProductPhotoID = new SqlColumn<int?>(this, null, "ProductPhotoID", 4, 10, "", false, false, true);
            // Both blob columns take an empty string and then true after the column name.
            _ThumbNailPhoto = new SqlBlobColumn(this, null, "ThumbNailPhoto", "", true);
            _ThumbnailPhotoFileName = new SqlColumn<string>(this, null, "ThumbnailPhotoFileName", 100, 0, "Latin1_General_100_CS_AS", false, true);
            _LargePhoto = new SqlBlobColumn(this, null, "LargePhoto", "", true);
            _LargePhotoFileName = new SqlColumn<string>(this, null, "LargePhotoFileName", 100, 0, "Latin1_General_100_CS_AS", false, true);
            _ModifiedDate = new SqlColumn<DateTime?>(this, null, "ModifiedDate", 8, 23);
        }

        /// <summary>
        /// Gives the same result as the parameterless constructor, including one step of the
        /// counter.
        /// </summary>
        public ProductPhoto(int? id) : this() { }
   }
}

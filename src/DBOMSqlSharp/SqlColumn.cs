/*
 * Adds a typed, settable value to the column metadata of BaseSqlColumn and defines columns that
 * fix part of that metadata. SqlForeignKeyColumn holds an int? and is never a primary key,
 * identity or computed column. SqlBlobColumn fixes maxLength 16 and precision 0, and SqlXmlColumn
 * fixes maxLength -1, precision 0 and a null collation.
 */
using System.Drawing;

namespace DBOMSqlSharp
{
    /// <summary>
    /// The class of SQL table's columns.
    /// </summary>
    public class SqlColumn<DataType>: BaseSqlColumn
    {
        private DataType value;

        public SqlColumn()
            :
            base()
        {
        }

        public SqlColumn(BaseSqlTable parent, DataType value, string name, int maxLength, int precision, string collationName = "", bool isPrimaryKey = false, bool isNullable = false, bool isIdentity = false, bool isComputed = false)
            :
            base(parent, name, maxLength, precision, collationName, isPrimaryKey, isNullable, isIdentity, isComputed)
        {
            this.value = value;
        }

        /// <summary>
        /// Setting the value changes neither the metadata nor the text SqlString produces, and
        /// Equals ignores it.
        /// </summary>
        public DataType Value
        {
            get 
            { 
                return value; 
            }
            set 
            { 
                this.value = value;
            }
        }

    }

    /// <summary>
    /// ReferenceClass must be a SqlTable with a parameterless constructor, and it names the
    /// referenced table in the column's type.
    /// </summary>
    public class SqlForeignKeyColumn<ReferenceClass> : SqlColumn<int?> where ReferenceClass : SqlTable, new()
    {
        public SqlForeignKeyColumn(BaseSqlTable parent, int? referenceId, string name, int maxLength, int precision, string collationName = "", bool isNullable = false)
            :
            base(parent, referenceId, name, maxLength, precision, collationName, false, isNullable, false, false)
        {
        }

    }

    public class SqlBlobColumn : SqlColumn<byte[]>
    {
        public SqlBlobColumn(BaseSqlTable parent, byte[] value, string name, string collationName, bool isNullable)
            :
            base(parent, value, name, 16, 0, collationName, false, isNullable, false, false)
        {
        }

        public Image AsImage()
        {
            return null;
        }

        public string AsString()
        {
            return "";
        }

    }

    public class SqlXmlColumn : SqlColumn<string>
    {
        public SqlXmlColumn(BaseSqlTable parent, string value, string name, bool isNullable)
            :
            base(parent, value, name, -1, 0, null, false, isNullable, false, false)
        {
        }

    }
}

/*
 * Provides null-aware equality for SQL objects, usable as a comparer for either the class or its
 * interface type. Both interface paths lead into one static check.
 */
using System;
using System.Collections.Generic;

namespace DBOMSqlSharp
{
    public class SqlComparer : IEqualityComparer<BaseSqlObject>, IEqualityComparer<IBaseSqlObject>
    {
        public static bool EqualObjects(BaseSqlObject sqlObject1, BaseSqlObject sqlObject2)
        {
            // Two nulls are equal; a null against a non-null is not.
            if (sqlObject1 == null && sqlObject2 == null)
                return true;
            else if (sqlObject1 == null || sqlObject2 == null)
                return false;

            return sqlObject1.Equals(sqlObject2);
        }

        public static bool EqualObjects(IBaseSqlObject sqlObject1, IBaseSqlObject sqlObject2)
        {
            // A null interface reference casts to null and reaches the null rules. An object not
            // derived from BaseSqlObject makes the cast throw InvalidCastException.
            return EqualObjects((BaseSqlObject)sqlObject1, (BaseSqlObject)sqlObject2);
        }

        #region IEqualityComparer<BaseSqlObject> Members

        public bool Equals(BaseSqlObject sqlObject1, BaseSqlObject sqlObject2)
        {
            return EqualObjects(sqlObject1, sqlObject2);
        }

        public int GetHashCode(BaseSqlObject sqlObject)
        {
            // A constant hash keeps equal objects on equal hashes. Hashed collections using this
            // comparer therefore decide membership by Equals alone.
            return 0;
        }

        #endregion
        #region IEqualityComparer<IBaseSqlObject> Members

        public bool Equals(IBaseSqlObject sqlObject1, IBaseSqlObject sqlObject2)
        {
            return EqualObjects(sqlObject1, sqlObject2);
        }

        public int GetHashCode(IBaseSqlObject sqlObject)
        {
            // Same constant as the class overload, so both comparer interfaces hash alike.
            return 0;
        }

        #endregion
    }
}

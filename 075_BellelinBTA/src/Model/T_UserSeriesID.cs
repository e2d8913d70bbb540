/*
 * Gives user series identifiers their own T_ID subclass, with all equality checks cast to this
 * type and settled by the base comparison.
 */
using System;
using Bellelin.Core.Specifications.W3C.XmlSchema;

namespace Bellelin.BTA.Model
{
    public class T_UserSeriesID : T_ID, IEquatable<T_UserSeriesID>
    {
        public T_UserSeriesID(String value)
            : base(value)
        { }

        protected virtual Boolean Equals(T_UserSeriesID other)
        {
            return base.Equals(other);
        }
        
        protected override Boolean Equals(T_ID other)
        {
            return Equals(other as T_UserSeriesID);
        }

        /// <summary>
        /// An integer that is not a T_UserSeriesID, a sibling ID class included, arrives at the
        /// typed overload as null.
        /// </summary>
        protected override Boolean Equals(integer other)
        {
            return Equals(other as T_UserSeriesID);
        }

        public override Boolean Equals(Object obj)
        {
            return Equals(obj as T_UserSeriesID);
        }

        Boolean IEquatable<T_UserSeriesID>.Equals(T_UserSeriesID other)
        {
            return Equals(other);
        }
    }
}

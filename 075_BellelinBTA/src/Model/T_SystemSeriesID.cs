/*
 * Holds a string series identifier through T_ID; each Equals overload, the IEquatable one
 * included, narrows its argument with as and ends in the protected typed overload.
 */
using System;
using Bellelin.Core.Specifications.W3C.XmlSchema;

namespace Bellelin.BTA.Model
{
    public class T_SystemSeriesID : T_ID, IEquatable<T_SystemSeriesID>
    {
        public T_SystemSeriesID(String value)
            : base(value)
        { }

        protected virtual Boolean Equals(T_SystemSeriesID other)
        {
            // base keeps this call non-virtual, so it skips the T_ID override below, which would
            // call back here without end.
            return base.Equals(other);
        }
        
        protected override Boolean Equals(T_ID other)
        {
            return Equals(other as T_SystemSeriesID);
        }

        protected override Boolean Equals(integer other)
        {
            return Equals(other as T_SystemSeriesID);
        }

        public override Boolean Equals(Object obj)
        {
            return Equals(obj as T_SystemSeriesID);
        }

        Boolean IEquatable<T_SystemSeriesID>.Equals(T_SystemSeriesID other)
        {
            return Equals(other);
        }
    }
}

/*
 * Wraps a string in a T_ID and routes every Equals overload into one typed comparison, passing
 * arguments of other types on as null.
 */
using System;
using Bellelin.Core.Specifications.W3C.XmlSchema;

namespace Bellelin.BTA.Model
{
    public class T_SystemRecordID : T_ID, IEquatable<T_SystemRecordID>
    {
        public T_SystemRecordID(String value)
            : base(value)
        { }

        protected virtual Boolean Equals(T_SystemRecordID other)
        {
            // Calling through base stays non-virtual; a plain Equals here would reach the T_ID
            // override below and loop.
            return base.Equals(other);
        }

        protected override Boolean Equals(T_ID other)
        {
            return Equals(other as T_SystemRecordID);
        }

        protected override Boolean Equals(integer other)
        {
            return Equals(other as T_SystemRecordID);
        }

        public override Boolean Equals(Object obj)
        {
            return Equals(obj as T_SystemRecordID);
        }

        Boolean IEquatable<T_SystemRecordID>.Equals(T_SystemRecordID other)
        {
            return Equals(other);
        }
    }
}

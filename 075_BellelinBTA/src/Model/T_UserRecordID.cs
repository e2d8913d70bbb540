/*
 * Wraps a string user record identifier in T_ID and narrows each Equals argument to this class
 * before a single typed comparison.
 */
using System;
using Bellelin.Core.Specifications.W3C.XmlSchema;

namespace Bellelin.BTA.Model
{
    public class T_UserRecordID : T_ID, IEquatable<T_UserRecordID>
    {
        public T_UserRecordID(String value)
            : base(value)
        { }

        protected virtual Boolean Equals(T_UserRecordID other)
        {
            return base.Equals(other);
        }

        protected override Boolean Equals(T_ID other)
        {
            return Equals(other as T_UserRecordID);
        }

        protected override Boolean Equals(integer other)
        {
            return Equals(other as T_UserRecordID);
        }

        public override Boolean Equals(Object obj)
        {
            return Equals(obj as T_UserRecordID);
        }

        /// <summary>
        /// Forwards to the protected virtual overload, so a subclass overriding it also changes the
        /// answer IEquatable callers get.
        /// </summary>
        Boolean IEquatable<T_UserRecordID>.Equals(T_UserRecordID other)
        {
            return Equals(other);
        }
    }
}

/*
 * Wraps a string identifier as a T_ID subtype; each Equals overload casts its argument to this
 * type and funnels into one typed Equals that defers to the base comparison.
 */
using System;
using Bellelin.Core.Specifications.W3C.XmlSchema;

namespace Bellelin.BTA.Model
{
    public class T_ActivatedServiceID : T_ID, IEquatable<T_ActivatedServiceID>
    {
        public T_ActivatedServiceID(string value) : base(value) 
        {
        }

        protected virtual Boolean Equals(T_ActivatedServiceID other)
        {
            return base.Equals(other);
        }

        protected override Boolean Equals(T_ID other)
        {
            // Any other T_ID subtype casts to null here, so it never passes as this type.
            return Equals(other as T_ActivatedServiceID);
        }

        protected override Boolean Equals(integer other)
        {
            return Equals(other as T_ActivatedServiceID);
        }

        public override Boolean Equals(Object obj)
        {
            return Equals(obj as T_ActivatedServiceID);
        }

        /// <summary>
        /// Exposes the protected typed comparison through IEquatable.
        /// </summary>
        Boolean IEquatable<T_ActivatedServiceID>.Equals(T_ActivatedServiceID other)
        {
            return Equals(other);
        }
        
    }
}

/*
 * Wraps a string-parsed integer as an ID type whose equality overloads all funnel into the typed
 * Equals.
 */
using Bellelin.Core.Specifications.W3C.XmlSchema;
using System;

namespace Bellelin.BTA.Model
{
    public class T_ID : integer, IEquatable<T_ID>
    {
        public T_ID(string value) : base(value)
        {
        }

        protected virtual bool Equals(T_ID other)
        {
            return base.Equals(other);
        }

        protected override bool Equals(integer other)
        {
            // A plain integer, or any other type, becomes null through the as cast before reaching
            // the base comparison.
            return Equals(other as T_ID);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as T_ID);
        }

        bool IEquatable<T_ID>.Equals(T_ID other)
        {
            return Equals(other);
        }
    }
}

/*
 * Closed set of environments with one instance, Production, compared by its internal code string
 * rather than by reference.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public sealed class Environment
    {
        public static readonly Environment Production = new Environment("prd");

        private Environment(string value)
        {
            Value = value;
        }

        internal string Value { get; }

        public static bool operator ==(Environment a, Environment b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;

            if (ReferenceEquals(a, null)) return false;

            // Reached only when a is non-null; Equals uses `as`, so a null or other-typed b gives
            // false.
            return a.Equals(b);
        }

        public static bool operator !=(Environment a, Environment b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Environment;
            return other != null && other.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        /// <summary>
        /// Returns the raw code, "prd" for Production, rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return Value;
        }
    }
}

/*
 * Closed set of content languages, French ("fr") and Dutch ("nl"), with value equality on the code
 * string; the private constructor keeps outside code to these two instances.
 */
using System;

namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public sealed class Language
    {
        public static readonly Language French = new Language("fr");

        public static readonly Language Dutch = new Language("nl");

        private Language(string value)
        {
            Value = value;
        }

        internal string Value { get; }

        public static bool operator ==(Language a, Language b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;

            if (ReferenceEquals(a, null)) return false;

            return a.Equals(b);
        }

        public static bool operator !=(Language a, Language b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            var other = obj as Language;
            // `other != null` runs this type's operator, which returns early on null without
            // recursing back into Equals.
            return other != null && other.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        public override string ToString()
        {
            return Value;
        }
    }
}

/*
 * Closed set of age ratings with value equality on the internal code string; the private
 * constructor means outside code only ever sees the four static instances.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public sealed class AgeRatingValue: IRestrictionValue
    {
        public static readonly AgeRatingValue G = new AgeRatingValue("G");
        public static readonly AgeRatingValue Ten = new AgeRatingValue("10");
        public static readonly AgeRatingValue Twelve = new AgeRatingValue("12");
        public static readonly AgeRatingValue Sixteen = new AgeRatingValue("16");

        private AgeRatingValue(string value)
        {
            Value = value;
        }

        internal string Value { get; }

        public static bool operator ==(AgeRatingValue a, AgeRatingValue b)
        {
            // Both null is equal, and a null left side against a non-null right is unequal;
            // otherwise Equals decides, which returns false when only b is null.
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;

            if (ReferenceEquals(a, null)) return false;

            return a.Equals(b);
        }

        public static bool operator !=(AgeRatingValue a, AgeRatingValue b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            var other = obj as AgeRatingValue;
            return other != null && other.Value == Value;
        }

        /// <summary>
        /// Hashes the code string, so equal instances hash alike, as Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }
    }
}

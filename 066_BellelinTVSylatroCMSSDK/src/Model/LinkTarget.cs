/*
 * Defines a closed set of link targets compared by their string value. The constructor is private,
 * so the two static fields are the only instances, and == and Equals match on Value rather than on
 * reference.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public sealed class LinkTarget
    {
        public static readonly LinkTarget Blank = new LinkTarget("_blank");

        public static readonly LinkTarget Self = new LinkTarget("_self");

        public static bool operator ==(LinkTarget a, LinkTarget b)
        {
            // Two nulls are equal and a null left side is unequal to anything else; a null right
            // side reaches Equals, which returns false.
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
            {
                return true;
            }

            if (ReferenceEquals(a, null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(LinkTarget a, LinkTarget b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is LinkTarget item && item.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        LinkTarget(string value)
        {
            Value = value;
        }

        internal string Value { get; }
    }
}

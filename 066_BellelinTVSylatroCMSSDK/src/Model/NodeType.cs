/*
 * Defines a closed set of nine node kinds. Each is built by the private constructor and holds a
 * string Value, and equality and hashing both go by that Value, following the same pattern as the
 * other model value types.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public sealed class NodeType
    {
        public static readonly NodeType News = new NodeType("News");

        public static readonly NodeType Article = new NodeType("Article");

        public static readonly NodeType Video = new NodeType("Video");

        public static readonly NodeType Slideshow = new NodeType("Slideshow");

        public static readonly NodeType Slide = new NodeType("Slide");

        public static readonly NodeType FootballEpgVideo = new NodeType("FootballEpgVideo");

        public static readonly NodeType FestivalVOD = new NodeType("FestivalVOD");

        public static readonly NodeType AgendaEvent = new NodeType("AgendaEvent");

        public static readonly NodeType Link = new NodeType("Link");

        public static bool operator ==(NodeType a, NodeType b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
            {
                return true;
            }

            if (ReferenceEquals(a, null))
            {
                return false;
            }

            // Here a is non-null, so a null b gives false through Equals.
            return a.Equals(b);
        }

        public static bool operator !=(NodeType a, NodeType b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is NodeType item && item.Value == Value;
        }

        public override int GetHashCode()
        {
            // Hashes the Value string, so instances that are equal also hash alike, as Equals
            // requires. None of the nine static instances has a null Value.
            return Value.GetHashCode();
        }

        NodeType(string value)
        {
            Value = value;
        }

        internal string Value { get; }
    }
}

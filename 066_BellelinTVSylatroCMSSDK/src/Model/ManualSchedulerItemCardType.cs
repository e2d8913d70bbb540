/*
 * Defines a fixed set of card kinds for manual scheduler items, each holding a string Value. The
 * private constructor makes the six static fields the only instances. Equality compares Value, so
 * any two references with the same string count as equal and hash alike.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Model
{
    public sealed class ManualSchedulerItemCardType
    {
        public static readonly ManualSchedulerItemCardType Article = new ManualSchedulerItemCardType("Article");

        public static readonly ManualSchedulerItemCardType Video = new ManualSchedulerItemCardType("Video");

        public static readonly ManualSchedulerItemCardType Subscription = new ManualSchedulerItemCardType("Subscription");

        public static readonly ManualSchedulerItemCardType PhotoReport = new ManualSchedulerItemCardType("PhotoReport");

        public static readonly ManualSchedulerItemCardType LiveStream = new ManualSchedulerItemCardType("LiveStream");

        public static readonly ManualSchedulerItemCardType Contest = new ManualSchedulerItemCardType("Contest");

        public static bool operator ==(ManualSchedulerItemCardType a, ManualSchedulerItemCardType b)
        {
            // Null handling: null == null is true and null == x is false, while x == null reaches
            // Equals, where the type pattern fails on null and yields false.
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

        public static bool operator !=(ManualSchedulerItemCardType a, ManualSchedulerItemCardType b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is ManualSchedulerItemCardType item && item.Value == Value;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }

        ManualSchedulerItemCardType(string value)
        {
            Value = value;
        }

        /// <summary>
        /// Internal, so the string can be read only inside this assembly.
        /// </summary>
        internal string Value { get; }
    }
}

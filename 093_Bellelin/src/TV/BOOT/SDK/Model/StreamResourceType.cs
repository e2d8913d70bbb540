/*
 * Enumeration value type for stream resources; the protected constructor limits creation to this
 * class and subclasses, leaving OTT as the defined instance.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.BOOT.SDK.Model
{
    public class StreamResourceType : EnumerationValue<string>
    {
        protected StreamResourceType(string name, string value) : base(name, value) { }

        public static readonly StreamResourceType OTT = new StreamResourceType("OTT", "OTT");
    }
}

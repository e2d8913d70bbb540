/*
 * Named streaming protocols as string-valued enumeration values. The private constructor limits
 * them to the five static fields below, which StreamingProtocols collects.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TVReplay.API.InformationModel
{
    public sealed class StreamingProtocol : EnumerationValue<string>
    {
        private StreamingProtocol(string name, string value) : base(name, value)
        {
        }

        public static readonly StreamingProtocol HLS = new StreamingProtocol(nameof(HLS), "HLS");

        public static readonly StreamingProtocol SmoothStreaming = new StreamingProtocol(nameof(SmoothStreaming), "SmoothStreaming");
        /// <summary>
        /// Name and value differ in case here: the name is MulticastOverRTP but the value is
        /// MulticastOverRtp. The same holds for the UTP entry below, so an exact comparison against
        /// one text will not match the other.
        /// </summary>
        public static readonly StreamingProtocol MulticastOverRTP = new StreamingProtocol(nameof(MulticastOverRTP), "MulticastOverRtp");
        public static readonly StreamingProtocol MulticastOverUTP = new StreamingProtocol(nameof(MulticastOverUTP), "MulticastOverUtp");
        public static readonly StreamingProtocol Dash = new StreamingProtocol(nameof(Dash), "Dash");
    }
}

/*
 * Fixed set of streaming protocols as string enumeration values, each with identical name and
 * value text. The private constructor allows no other instances.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.Player.API.Player
{
    public class StreamingProtocol : EnumerationValue<string>
    {
        public static StreamingProtocol Hls = new StreamingProtocol("Hls", "Hls");
        public static StreamingProtocol SmoothStreaming = new StreamingProtocol("SmoothStreaming", "SmoothStreaming");
        public static StreamingProtocol MulticastOverRtp = new StreamingProtocol("MulticastOverRtp", "MulticastOverRtp");
        public static StreamingProtocol MulticastOverUtp = new StreamingProtocol("MulticastOverUtp", "MulticastOverUtp");
        public static StreamingProtocol Dash = new StreamingProtocol("Dash", "Dash");

        private StreamingProtocol(string name, string value)
            : base(name, value)
        {
        }
    }
}

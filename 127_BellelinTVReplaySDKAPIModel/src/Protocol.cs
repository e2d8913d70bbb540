/*
 * Defines the DRM license protocols as a closed set of EnumerationValue instances whose name and
 * value are the same text, collected in Protocols.Values.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.TV.Replay.SDK.API.Model
{
    public sealed class Protocol : EnumerationValue<string>
    {
        /// <summary>
        /// The private constructor limits instances to the three fields below.
        /// </summary>
        private Protocol(string name, string value) : base(name, value)
        {
        }
        public static readonly Protocol PlayReady = new Protocol("PlayReady", "PlayReady");
        public static readonly Protocol Widevine = new Protocol("Widevine", "Widevine");
        public static readonly Protocol FairPlay = new Protocol("FairPlay", "FairPlay");
    }

    public sealed class Protocols : Enumeration<Protocol>
    {
        private Protocols(IEnumerable<Protocol> values) : base(values)
        {
        }

        /// <summary>
        /// Built from the three fields; a new protocol must be listed here as well to appear in
        /// Values.
        /// </summary>
        public static Protocols Values { get; } = new Protocols(new[]
        {
            Protocol.PlayReady,
            Protocol.Widevine,
            Protocol.FairPlay
        });
    }
}

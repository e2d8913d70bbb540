/*
 * Fixed set of DRM protocols as string enumeration values whose name and value are the same text.
 * The private constructor allows no other instances.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.Player.API.Player
{
    public class DrmProtocol : EnumerationValue<string>
    {
        public static readonly DrmProtocol PlayReady = new DrmProtocol("PlayReady", "PlayReady");
        public static readonly DrmProtocol WideVine = new DrmProtocol("WideVine", "WideVine");
        public static readonly DrmProtocol FairPlay = new DrmProtocol("FairPlay", "FairPlay");

        private DrmProtocol(string name, string value)
            : base(name, value)
        {
        }
    }
}

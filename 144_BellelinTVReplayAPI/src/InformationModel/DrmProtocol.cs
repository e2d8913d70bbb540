/*
 * Named DRM schemes as string-valued enumeration values. The private constructor limits them to
 * the three static fields, and for each one the name and the value are the same text. DrmProtocols
 * gathers all three into one enumeration.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TVReplay.API.InformationModel
{
    public sealed class DrmProtocol : EnumerationValue<string>
    {
        /// <summary>
        /// Passes name and value to the base type unchanged, with no check here.
        /// </summary>
        private DrmProtocol(string name, string value) : base(name, value)
        {
        }

        public static DrmProtocol PlayReady = new DrmProtocol(nameof(PlayReady), "PlayReady");

        /// <summary>
        /// Cenc
        /// </summary>
        /// <remarks>
        /// https://docs.microsoft.com/en-us/azure/media-services/latest/drm-content-protection-concept
        /// https://docs.microsoft.com/en-us/azure/media-services/latest/protect-token-cenc-howto?tabs=dotnet
        /// </remarks>
        public static DrmProtocol WideVine = new DrmProtocol(nameof(WideVine), "WideVine");

        //https://learn.microsoft.com/en-us/azure/media-services/latest/tutorial-multi-drm-setup-tutorial?tabs=multi-drm%2Crest
        //https://learn.microsoft.com/en-us/azure/media-services/latest/protect-fairplay-license-concept
        public static DrmProtocol FairPlay = new DrmProtocol(nameof(FairPlay), "FairPlay");
    }
}

using Bellelin.Core.Conversion;
using Bellelin.TVReplay.API.InformationModel;
using Protocol = Bellelin.TV.Replay.SDK.API.Model.Protocol;

namespace Bellelin.TVReplay.Implementation.TaskBased.Services.Integration.µService.Converters
{
    /// <summary>
    /// Maps the DRM protocol of a licence URL of the replay microservice to the replay DRM
    /// protocol; null or an unknown protocol gives null.
    /// </summary>
    internal class ReplaySdkProtocolToReplayDrmProtocolConverter : BaseConverter<Protocol, DrmProtocol>
    {
        protected override DrmProtocol Convert(Protocol source)
        {
            if (source == Protocol.PlayReady)
            {
                return DrmProtocol.PlayReady;
            }
            if (source == Protocol.Widevine)
            {
                return DrmProtocol.WideVine;
            }
            if (source == Protocol.FairPlay)
            {
                return DrmProtocol.FairPlay;
            }
            return null;
        }
    }
}

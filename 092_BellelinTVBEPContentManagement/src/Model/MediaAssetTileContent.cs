/*
 * Closes the generic identified tile content over four kinds of asset: broadcasts, channels and
 * VOD items carry their BEP identifier types, while recordings carry the IRecording object itself.
 * Each constructor is internal, so only this assembly creates them, and a null argument throws in
 * the base constructor.
 */
namespace Bellelin.TV.BEPContentManagement.Model
{
    using Bellelin.TV.Model.BEP;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.Model;

    public class BroadcastTileContent : IdentifiedMediaAssetTileContent<BEPBroadcastIdentifier>
    {
        internal BroadcastTileContent(BEPBroadcastIdentifier identifier)
            : base(identifier)
        {
        }
    }

    public class ChannelTileContent : IdentifiedMediaAssetTileContent<BEPChannelIdentifier>
    {
        internal ChannelTileContent(BEPChannelIdentifier identifier)
            : base(identifier)
        {
        }
    }

    public class RecordingTileContent : IdentifiedMediaAssetTileContent<IRecording>
    {
        internal RecordingTileContent(IRecording recording)
            : base(recording)
        {
        }
    }

    public class VodTileContent : IdentifiedMediaAssetTileContent<BEPVodIdentifier>
    {
        internal VodTileContent(BEPVodIdentifier identifier)
            : base(identifier)
        {
        }
    }
}

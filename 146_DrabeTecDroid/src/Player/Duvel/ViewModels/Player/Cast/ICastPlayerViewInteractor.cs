/*
 * Extends the base player callbacks for casting: the view receives channel, airing, recording or
 * VOD variant metadata, the connected device's name, enablement flags for individual playback
 * controls, and a notice on disconnection.
 */
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Cast
{
    public interface ICastPlayerViewInteractor : Base.IBasePlayerViewInteractor
    {
        void OnChannelInfo(IChannel channel);
        void OnAiringInfo(IAiring airing);
        void OnRecordingInfo(IRecording recording);
        void OnVodVariantInfo(IVODVariant vodVariant);
        void OnConnectedCastDevice(string name);
        void OnPlayPauseAllowedChanged(bool isPlayPauseAllowed);
        void VelreViaAllowedChanged(bool isRewindAllowed);
        void OnFastForwardAllowedChanged(bool isFastForwardAllowed);
        void OnChromecastDisconnected();
    }
}

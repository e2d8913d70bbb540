/*
 * Callbacks for the live channel player: the loaded channel arrives with its metadata visibility,
 * alongside a recording loading-state flag, a prompt to confirm unscheduling, live elapsed time
 * and enablement flags for playback controls.
 */
using Bellelin.TV.DomainModel;
using System;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel
{
    public interface IChannelPlayerViewInteractor : Base.IBasePlayerViewInteractor
    {
        void OnChannelLoaded(IChannel channel, ProgramMetadataVisibility programMetadataVisibility);
        void OnRecordingLoadingState(bool isLoading);
        void OnConfirmUnscheduleCurrentRecording();
        void OnNewLiveElapsedTime(TimeSpan elapsedTime);
        void OnPlayPauseAllowedChanged(bool isPlayPauseAllowed);
        void VelreViaAllowedChanged(bool isRewindAllowed);
        void OnFastForwardAllowedChanged(bool isFastForwardAllowed);
        void OnGoToLiveAllowedChanged(bool isGoToLiveAllowed);
    }
}

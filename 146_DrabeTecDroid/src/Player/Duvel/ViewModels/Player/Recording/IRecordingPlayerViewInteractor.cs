/*
 * Callbacks for the recording player: the loaded recording together with its metadata visibility,
 * a loading-state flag, and a prompt to confirm unscheduling the current recording.
 */
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Host.Common.ViewModels.Base;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Recording
{
    public interface IRecordingPlayerViewInteractor : IBasePlayerViewInteractor
    {
        void OnRecordingLoaded(IRecording recording, ProgramMetadataVisibility programMetadataVisibility);
        void OnRecordingLoadingState(bool isLoading);
        void OnConfirmUnscheduleCurrentRecording();
    }
}

using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Host.Common.ViewModels.Base;
using Bellelin.TV.DomainModel;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing
{
    /// <summary>
    /// View callbacks of the airing player screen.
    /// </summary>
    public interface IAiringPlayerViewInteractor : IBasePlayerViewInteractor
    {
        /// <summary>
        /// Callback method indicating the airing starts to load.
        /// </summary>
        /// <param name="airing">The airing that has been loaded</param>
        /// <param name="programMetadataVisibility">The airing's metadata visibility configuration</param>
        void OnAiringLoaded(IAiring airing, ProgramMetadataVisibility programMetadataVisibility);

        /// <summary>
        /// True while a recording action is in progress.
        /// </summary>
        void OnRecordingLoadingState(bool isLoading);
        
        /// <summary>
        /// Asks the user to confirm unscheduling the current recording.
        /// </summary>
        void OnConfirmUnscheduleCurrentRecording();

        /// <summary>
        /// Called when the user can go back in time via rewinding
        /// </summary>
        /// <param name="isRewindAllowed">If rewinding is allowed or not</param>
        void VelreViaAllowedChanged(bool isRewindAllowed);
        
        /// <summary>
        /// Called when the user can go forward in time by watching on-demand or fast forwarding
        /// </summary>
        /// <param name="isFastForwardAllowed">If the user can fast forward or not</param>
        void OnFastForwardAllowedChanged(bool isFastForwardAllowed);
    }
}

using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    /// Carries the completion source of a pending update check; the receiver has to call
    /// EventHandled, or the check's task never completes.
    /// </summary>
    public class UpdateAvailableEventArgs : EventArgs
    {
        protected readonly TaskCompletionSource<bool> AwaitingTask;
        public readonly bool IsUpdateMandatory;

        public UpdateAvailableEventArgs(TaskCompletionSource<bool> awaitingTask, bool isUpdateMandatory = true)
        {
            this.AwaitingTask = awaitingTask ?? throw new ArgumentNullException(nameof(awaitingTask));
            this.IsUpdateMandatory = isUpdateMandatory;
        }

        /// <summary>
        /// The other part, which issued the update request needs to react to the result of this action
        /// </summary>
        /// <param name="wasUpdated">Whether the application really performed a mandatory update</param>
        public void EventHandled(bool wasUpdated)
        {
            // TrySetResult makes any later calls to this method have no effect; only the first
            // result counts.
            this.AwaitingTask.TrySetResult(wasUpdated);
        }
    }
}

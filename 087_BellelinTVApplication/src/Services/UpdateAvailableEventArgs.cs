using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Services
{
    /// <summary>
    ///     Represents the event arguments for the application's update request event.
    /// </summary>
    public class UpdateAvailableEventArgs : EventArgs
    {
        #region Fields
        /// <summary>
        /// To make forced update awaitable somehow
        /// </summary>
        protected readonly TaskCompletionSource<bool> AwaitingTask;

        /// <summary>
        /// Is it required, that the GUI asks for the update?<br />
        /// true, if it's forcibly needed
        /// </summary>
        public readonly bool IsUpdateMandatory;
        #endregion

        #region Constructors
        /// <summary>
        /// The required constructor
        /// </summary>
        /// <param name="awaitingTask">see <see cref="AwaitingTask"/></param>
        /// <param name="isUpdateMandatory">see <see cref="IsUpdateMandatory"/></param>
        public UpdateAvailableEventArgs(TaskCompletionSource<bool> awaitingTask, bool isUpdateMandatory = true)
        {
            // A null source is rejected because EventHandled would otherwise fail only later, when
            // the subscriber responds.
            AwaitingTask = awaitingTask ?? throw new ArgumentNullException(nameof(awaitingTask));
            IsUpdateMandatory = isUpdateMandatory;
        }
        #endregion

        #region Methods
        /// <summary>
        ///     This must be called by the subscribing code, that dealt with the forced update handling
        /// </summary>
        /// <param name="wasUpdated">true, if the host was updated, false if it wasn't (or don't know)</param>
        public void EventHandled(bool wasUpdated)
        {
            // TrySetResult makes repeated calls harmless: only the first answer is kept, and later
            // ones are ignored without throwing.
            AwaitingTask.TrySetResult(wasUpdated);
        }
        #endregion
    }
}

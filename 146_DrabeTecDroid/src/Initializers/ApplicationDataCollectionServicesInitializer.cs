using System.Collections.Generic;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers;
using Bellelin.TV.Instrumentation;
using Action = Bellelin.TV.DataCollection.Action;
using InvocationPoint = Bellelin.TV.DataCollection.InvocationPoint;

namespace DrabeTec.Initializers
{
    /// <summary>
    /// The data collection services of the Android app: reported message triggers become data
    /// collection actions, and the app's UI invocation points are handed over as none.
    /// </summary>
    public class ApplicationDataCollectionServicesInitializer : Bellelin.TV.Application.DataCollectionServicesInitializer
    {
        /// <summary>
        /// Triggers are known by name (the app's, the common code's and the download-to-go
        /// triggers share names), so the action is looked up by the trigger's name. A trigger
        /// with no action of its own (DownloadCompleted) gives none.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, Action> _ActionsByTriggerName = new Dictionary<string, Action>
        {
            { "PlayoutStarted", Action.Play },
            { "PlayoutContinued", Action.Play },
            { "PlayoutStopped", Action.Stop },
            { "PlayoutFastForwarded", Action.FastForward },
            { "PlayoutRewound", Action.Rewind },
            { "PlayoutPaused", Action.Pause },
            { "RecordingScheduled", Action.Scheduled },
            { "RecordingCancelled", Action.Cancelled },
            { "RecordingDeleted", Action.Deleted },
            { "RecordingScheduledFailed", Action.ScheduledFailed },
            { "RecordingCancelledFailed", Action.CancelledFailed },
            { "RecordingDeletedFailed", Action.DeletedFailed },
            { "AppLaunchedAndLoggedIn", Action.Launched },
            { "AppShutdownOrLoggedOut", Action.Exited },
            { "AppForegrounded", Action.Foreground },
            { "AppBackgrounded", Action.Background },
        };

        public ApplicationDataCollectionServicesInitializer(IIoCService iocService)
            : base(iocService)
        {
        }

        protected override IValueProvider<MessageTrigger, Action> CreateMessageTriggerToActionConverter()
        {
            return new ValueProvider<MessageTrigger, Action>(trigger =>
                trigger != null && _ActionsByTriggerName.TryGetValue(trigger.Name, out var action) ? action : null);
        }

        /// <summary>
        /// The data collection invocation points declare no values yet (the app's only invocation
        /// point is NOT_YET_DEFINED), so every UI invocation point gives none.
        /// </summary>
        protected override IValueProvider<UIInvocationPoint, InvocationPoint> CreateUIInvocationPointToInvocationPointConverter()
        {
            return new ValueProvider<UIInvocationPoint, InvocationPoint>(invocationPoint => null);
        }
    }
}

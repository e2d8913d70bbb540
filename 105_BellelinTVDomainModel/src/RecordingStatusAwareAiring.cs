/*
 * Wraps an airing so that its recording and series-recording flags are filled in from command
 * results and kept current by event-bus messages. The constructor builds two value providers: one
 * asks for the airing's recordings and one asks for its series detail. It then starts
 * subscriptions filtered to this airing's id and to its program's series id. The first read of any
 * scheduling property, and every SetTimeContext call, runs both providers in parallel through the
 * operation synchronizer and writes the outcome into IsScheduledForRecording and
 * IsScheduledForSeriesRecording. Later Added, Deleted or Ended messages set those same flags
 * directly, and Dispose removes the subscriptions.
 */
namespace Bellelin.TV.DomainModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Collections;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.OperationSynchronization.TaskBased;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.PublishSubscribePattern;
    using Bellelin.Core.PublishSubscribePattern.TaskBased;
    using Bellelin.TV.Core;
    using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
    using Bellelin.TV.Messages;

    public class RecordingStatusAwareAiring : AiringDecorator, IReceiver<SeriesDetailChangedContext>, IReceiver<RecordingsForAiringUpdatedContext>
    {
        private readonly ISubscriptionManager _EventBus;
        private readonly IContextualCommand<IAiring, IDomainModelResult<ICollection<IRecording>>> _GetRecordingsForAiringCommand;
        private readonly IContextualCommand<IAiring, IDomainModelResult<ISeriesDetail>> _GetSeriesDetailsForAiringCommand;
        private IConverter<Messages.Model.SeriesDetail, ISeriesDetail> _SeriesDetailMessageToDomainModelConverter;

        /// <summary>
        /// Set to true at the start of ProcessUpdates, before either fetch finishes, so only the
        /// first property read starts a fetch. SetTimeContext fetches whatever its value.
        /// </summary>
        private bool _IsGetRecordingsExecuted;
        /// <summary>
        /// Yields (isRecordingNow, isRecordingPlanned) for this airing. It is built in the
        /// constructor because its lambda passes this to the command.
        /// </summary>
        private IValueProvider<Tuple<bool, bool>> _GetRecordingsOngoingAndPlannedOperationProvider;
        private IValueProvider<bool> _GetPlannedForSeriesRecordingOperationProvider;
        /// <summary>
        /// Filled only after the subscribe calls started by the constructor complete. Dispose reads
        /// it to unsubscribe.
        /// </summary>
        protected virtual ICollection<Bellelin.Core.PublishSubscribePattern.ISubscription> Subscriptions { get; } = new List<Bellelin.Core.PublishSubscribePattern.ISubscription>();
        /// <summary>
        /// Per-instance maps from operation name to task, handed to the synchronizer on each fetch,
        /// with one map per result type.
        /// </summary>
        private IConcurrentDictionary<string, Task<Tuple<bool, bool>>> _GetRecordingsOngoingAndPlannedTaskSynchronizationContext = new ThreadSafeDictionary<string, Task<Tuple<bool, bool>>>();
        private IConcurrentDictionary<string, Task<bool>> _GetPlannedForSeriesRecordingTaskSynchronizationContext = new ThreadSafeDictionary<string, Task<bool>>();
        #region Constructors/Destructors
        public RecordingStatusAwareAiring(IAiring decoratedObject, ISubscriptionManager eventBus, IContextualCommand<IAiring, IDomainModelResult<ICollection<IRecording>>> getRecordingsForAiringCommand, IContextualCommand<IAiring, IDomainModelResult<ISeriesDetail>> getSeriesDetailsForAiringCommand, IConverter<Messages.Model.SeriesDetail, ISeriesDetail> seriesDetailMessageToDomainModelConverter) : base(decoratedObject)
        {
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _GetRecordingsForAiringCommand = getRecordingsForAiringCommand ?? throw new ArgumentNullException(nameof(getRecordingsForAiringCommand));
            _GetSeriesDetailsForAiringCommand = getSeriesDetailsForAiringCommand ?? throw new ArgumentNullException(nameof(getSeriesDetailsForAiringCommand));
            _SeriesDetailMessageToDomainModelConverter = seriesDetailMessageToDomainModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailMessageToDomainModelConverter));

            // Yields true when the series-detail command returns any detail for this airing and
            // false when its Result is null. ProcessSeriesRecordingUpdates stores the value as
            // IsScheduledForSeriesRecording.
            _GetPlannedForSeriesRecordingOperationProvider = new ValueProvider<bool>(async (ctoken) =>
            {
                var result = await _GetSeriesDetailsForAiringCommand.Execute(this, ctoken).ConfigureAwait(false);
                return result.Result != null;
            });
            _GetRecordingsOngoingAndPlannedOperationProvider = new ValueProvider<Tuple<bool, bool>>(async (ctoken) => 
            {
                var recordingsResult = await _GetRecordingsForAiringCommand.Execute(this, ctoken).ConfigureAwait(false);
                var recordings = recordingsResult.Result;

                // A null collection counts as neither recording nor planned. An empty collection
                // gives the same (false, false) through Any.
                if (recordings == null)
                {
                    return Tuple.Create<bool, bool>(false, false);
                }

                // Null flags count as false through GetValueOrDefault. For example, recordings
                // {Now=true, Planned=null} and {Now=false, Planned=false} give (true, false).
                var isRecordingNow = recordings.Any(r => r.IsRecordingNow.GetValueOrDefault());
                var isRecordingPlanned = recordings.Any(r => r.IsRecordingPlanned.GetValueOrDefault());

                return Tuple.Create(isRecordingNow, isRecordingPlanned);
            });

            // Not awaited, because SubscribeToEventBus is async void. The constructor can
            // therefore return before the subscriptions exist, and Subscriptions fills in later.
            SubscribeToEventBus();
        }

        /// <summary>
        /// Base disposal runs first, then every stored subscription is removed from the bus.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            UnsubscribeFromEventBus();
        }

        private async void SubscribeToEventBus()
        {
            // Subscribe for any SeriesDetailChangedContext update to determine, if this Airing can also be scheduled for series recording or unscheduled for series recording
            var subscriptionTasks = new List<Task<Bellelin.Core.PublishSubscribePattern.ISubscription>>();

            // Series messages are subscribed to only when the program has a non-empty series id.
            // Other airings get just the recordings subscription.
            if (Program != null && !String.IsNullOrEmpty(Program.SeriesId))
            {
                // Copied into a local so the filter compares against the series id at subscription
                // time instead of reading Program again for each message.
                var seriesId = Program.SeriesId;
                subscriptionTasks.Add(_EventBus.Subscribe<SeriesDetailChangedContext>(this,
                    (message) =>
                    {
                        return message.TargetId == seriesId;
                    }));
            }

            // Subscribe for any RecordingsForAiringUpdatedContext update to determine, if this Airing can also be scheduled for recording or unscheduled for recording
            var id = Id;
            // The airing id was likewise captured in a local above, so this filter matches a
            // message's TargetId against the id this airing had when it subscribed.
            subscriptionTasks.Add(_EventBus.Subscribe<RecordingsForAiringUpdatedContext>(this,
                                                                                         (message) =>
                                                                                             {
                                                                                                 return message.TargetId == id;
                                                                                             }));

            // Awaits both subscribe calls together. Subscriptions receives them only once all of
            // them have succeeded.
            var subscriptions = await Task.WhenAll(subscriptionTasks).ConfigureAwait(false);

            this.Subscriptions.AddRange(subscriptions);
        }

        private void UnsubscribeFromEventBus()
        {
            // The null-conditional guards against an override of Subscriptions returning null,
            // because the lifted comparison null > 0 is false.
            if (Subscriptions?.Count() > 0)
            {
                foreach (var subscription in Subscriptions)
                {
                    _EventBus.Unsubscribe(subscription);
                }
            }
        }

        protected virtual Task ReceiveMessage(SeriesDetailChangedContext message, CancellationToken? cancellationToken)
        {
            // Checks the converted detail's series id against this program's series id as well as
            // the subscription filter. When both ids are null they compare equal and the message
            // is handled.
            if (_SeriesDetailMessageToDomainModelConverter.Convert(message.SeriesDetailDataModel)?.ProgramSeriesId != Program?.SeriesId)
                return Task.CompletedTask;

            // Only Added and Deleted change the flag. Any other change type leaves it as it was.
            switch (message.ChangeType)
            {
                case SeriesDetailChangeType.Added:
                    IsScheduledForSeriesRecording = true;
                    break;
                case SeriesDetailChangeType.Deleted:
                    IsScheduledForSeriesRecording = false;
                    break;
            }
            return Task.CompletedTask;
        }

        protected virtual Task ReceiveMessage(RecordingsForAiringUpdatedContext message, CancellationToken? cancellationToken)
        {
            // Repeats the subscription's id check using AiringId. A message for another airing
            // leaves the flags untouched.
            if (Id != message?.AiringId)
                return Task.CompletedTask;

            switch (message.ChangeType)
            {
                case RecordingChangeType.Added:
                    IsScheduledForRecording = true;
                    break;
                case RecordingChangeType.Deleted:
                // Ended is handled like Deleted: the airing stops counting as scheduled once its
                // recording is over.
                case RecordingChangeType.Ended:
                    IsScheduledForRecording = false;
                    break;
            }
            return Task.CompletedTask;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Passes this instance's task map, the method name as key and the recordings provider to
        /// the synchronizer. The series version below does the same with its own map and provider.
        /// </summary>
        private Task<Tuple<bool, bool>> GetRecordingsOngoingAndPlanned()
        {
            return ParameterlessOperationSynchronizer<Tuple<bool, bool>>.PerformOperation(_GetRecordingsOngoingAndPlannedTaskSynchronizationContext, nameof(GetRecordingsOngoingAndPlanned), _GetRecordingsOngoingAndPlannedOperationProvider, null);
        }
        private Task<bool> GetPlannedForSeriesRecording()
        {
            return ParameterlessOperationSynchronizer<bool>.PerformOperation(_GetPlannedForSeriesRecordingTaskSynchronizationContext, nameof(GetPlannedForSeriesRecording), _GetPlannedForSeriesRecordingOperationProvider, null);
        }

        /// <summary>
        /// Raises the flag before anything runs, then starts both fetches in parallel. The property
        /// getters discard the returned task, so their read returns the base value as it stands,
        /// and the fetched values arrive later through the setters.
        /// </summary>
        private Task ProcessUpdates()
        {
            _IsGetRecordingsExecuted = true;

            return Task.WhenAll(ProcessRecordingUpdates(), ProcessSeriesRecordingUpdates());
        }
        private async Task ProcessRecordingUpdates()
        {
            // Either flag is enough to mark the airing scheduled. For example, (false, true) sets
            // IsScheduledForRecording to true, while (false, false) sets it to false.
            var result = await GetRecordingsOngoingAndPlanned().ConfigureAwait(false);
            
            var isRecordingNow = result.Item1;
            var isRecordingPlanned = result.Item2;

            // If the Airing is already recorded NOW, or planned for recording, then we can update the airing object right now.
            IsScheduledForRecording = isRecordingPlanned || isRecordingNow;
        }
        private async Task ProcessSeriesRecordingUpdates()
        {
            var result = await GetPlannedForSeriesRecording().ConfigureAwait(false);
            // True here means a series detail exists for the airing's series.
            IsScheduledForSeriesRecording =  result;
        }
        #endregion
        #region Override implementation

        protected override bool? CanScheduleForRecording
        {
            get
            {
                // Reading any of these properties for the first time starts the fetch in the
                // background. This read itself still gets the base value.
                if (!_IsGetRecordingsExecuted)
                {
                    ProcessUpdates();
                }
                
                return base.CanScheduleForRecording;
            }
        }

        protected override bool? CanUnscheduleForRecording
        {
            get
            {
                if (!_IsGetRecordingsExecuted)
                {
                    ProcessUpdates();
                }

                return base.CanUnscheduleForRecording;
            }
        }

        protected override bool? CanScheduleForSeriesRecording
        {
            get
            {
                if (!_IsGetRecordingsExecuted)
                {
                    ProcessUpdates();
                }

                return base.CanScheduleForSeriesRecording;
            }
        }

        /// <summary>
        /// The setter is used both by the fetch results and by incoming recording messages. Only
        /// the getter can start a fetch.
        /// </summary>
        protected override bool? IsScheduledForRecording
        {
            get
            {
                if (!_IsGetRecordingsExecuted)
                {
                    ProcessUpdates();
                }

                return base.IsScheduledForRecording;
            }
            set
            {
                base.IsScheduledForRecording = value;
            }
        }

        /// <summary>
        /// Written by ProcessSeriesRecordingUpdates and by SeriesDetailChangedContext messages. The
        /// getter follows the same lazy first-read rule as the others.
        /// </summary>
        protected override bool? IsScheduledForSeriesRecording
        {
            get
            {
                if (!_IsGetRecordingsExecuted)
                {
                    ProcessUpdates();
                }
                
                return base.IsScheduledForSeriesRecording;
            }
            set
            {
                base.IsScheduledForSeriesRecording = value;
            }
        }

        protected override bool? CanUnscheduleForSeriesRecording
        {
            get
            {
                if (!_IsGetRecordingsExecuted)
                {
                    ProcessUpdates();
                }

                return base.CanUnscheduleForSeriesRecording;
            }
        }

        /// <summary>
        /// Every time-context change re-runs both fetches whatever _IsGetRecordingsExecuted holds,
        /// so the flags are refreshed for the new time.
        /// </summary>
        protected override void SetTimeContext(DateTime? timeContext)
        {
            base.SetTimeContext(timeContext);
            
            ProcessUpdates();
        }
        #endregion

        #region Explicit Interface Implementation
        /// <summary>
        /// The explicit interface entry points forward to the protected virtual overloads, so
        /// subclasses can override message handling.
        /// </summary>
        Task IReceiver<RecordingsForAiringUpdatedContext>.ReceiveMessage(RecordingsForAiringUpdatedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }
        Task IReceiver<SeriesDetailChangedContext>.ReceiveMessage(SeriesDetailChangedContext message, CancellationToken? cancellationToken)
        {
            return ReceiveMessage(message, cancellationToken);
        }
        #endregion
    }
}

/*
 * Polls the signed-in user's recordings in a background loop and compares each result with the
 * list cached for the same account. It publishes Added, Updated and Deleted recording events, plus
 * one airing event for each affected airing. Start runs the first load on the thread pool, and
 * each finished load schedules the next one after a delay taken from the recording settings. Stop
 * clears the running flag and cancels that delay. One lock guards the cached list and its account;
 * another guards the flag and the cancellation source. Failures while loading, diffing or
 * publishing are swallowed, and the next round is still scheduled.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModelServices
{
    public class RecordingChangeNotifier : IRunnable
    {
        #region Fields
        private readonly IRecordingService _RecordingService;
        private readonly IReadOnlyAccountProvider _CurrentAccountProvider;
        private readonly IRecordingSettingsProvider _RecordingSettingsProvider;
        private readonly IConverter<IRecording, Messages.Model.Recording> _DomainRecordingToMessageRecordingConverter;
        private readonly IPublisher _EventBus;

        /// <summary>
        /// Guards the cached list and its account as a pair. A null list means there is no
        /// baseline, so the next diff reports every recording as Added.
        /// </summary>
        private readonly object _Lock_RetrieveRecordings = new object();
        private IAccount _LastRecordingsAccount;
        private ICollection<IRecording> _LastRetrievedRecordings;

        /// <summary>
        /// The cancellation source is replaced on each Start, so a restarted loop gets a fresh
        /// token instead of one that an earlier Stop already cancelled.
        /// </summary>
        private readonly object _Lock_KeepBackgroundWorkerRunning = new object();
        private bool _KeepBackgroundWorkerRunning;
        private CancellationTokenSource _BackgroundWorkerCancellation = new CancellationTokenSource();
        /// <summary>
        /// Built once in the constructor and reused by every Start and by every rescheduled round.
        /// </summary>
        private Action _BackgroundWorkerAction;
        #endregion

        #region Constructor
        public RecordingChangeNotifier(IRecordingService recordingService,
                                       IReadOnlyAccountProvider currentAccountProvider,
                                       IRecordingSettingsProvider recordingSettingsProvider,
                                       IPublisher publishSubscribeBus,
                                       IConverter<IRecording, Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _CurrentAccountProvider = currentAccountProvider ?? throw new ArgumentNullException(nameof(currentAccountProvider));
            _RecordingSettingsProvider = recordingSettingsProvider ?? throw new ArgumentNullException(nameof(recordingSettingsProvider));
            _EventBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
            // Must run before Start can be called, because Start passes this action to Task.Run.
            InitializeBackgroundWorker();
        }

        private void InitializeBackgroundWorker()
        {
            _BackgroundWorkerAction = () => ExecuteLoadTask();
        }
        #endregion

        #region IRunnable
        /// <summary>
        /// The incoming token is ignored. The returned task is already completed and does not wait
        /// for the first load.
        /// </summary>
        Task IRunnable.Start(CancellationToken? cancellationToken)
        {
            return Start();
        }

        protected virtual Task Start()
        {
            lock (_Lock_KeepBackgroundWorkerRunning)
            {
                // A second Start while the loop is running does nothing, so only one chain of
                // loads exists.
                if (!_KeepBackgroundWorkerRunning)
                {
                    _KeepBackgroundWorkerRunning = true;
                    _BackgroundWorkerCancellation = new CancellationTokenSource();
                    // The first load runs straight away, without a delay. The Task.Run task is not
                    // kept; later rounds are chained through Task.Delay continuations.
                    Task.Run(_BackgroundWorkerAction);
                }
            }
            return Task.FromResult(true);
        }

        Task IRunnable.Stop(CancellationToken? cancellationToken)
        {
            return Stop();
        }

        /// <summary>
        /// A finalizer only runs once nothing references the instance, and then it cancels any
        /// pending delay.
        /// </summary>
        ~RecordingChangeNotifier()
        {
            //Stop is fire and forget
            Stop();
        }

        /// <summary>
        /// Clears the flag and cancels a pending delay; a load in progress finishes and the loop stops at its next check.
        /// </summary>
        protected virtual Task Stop()
        {
            lock (_Lock_KeepBackgroundWorkerRunning)
            {
                _KeepBackgroundWorkerRunning = false;
                _BackgroundWorkerCancellation?.Cancel();
            }
            return Task.FromResult(true);
        }
        #endregion

        #region BackgroundWorker
        private void ExecuteLoadTask()
        {
            try
            {
                // The token is read before the load, so a Stop during the load cancels this token
                // and prevents the next round from being scheduled.
                CancellationToken token = _BackgroundWorkerCancellation.Token;
                if (_KeepBackgroundWorkerRunning)
                {
                    LoadRecordings().GetAwaiter().GetResult(); //Wait for the load to finish before queueing the next
                    if (_KeepBackgroundWorkerRunning && !token.IsCancellationRequested)
                    {
                        // The next round is scheduled only after this load has finished, so polls
                        // never overlap; if stopped during the delay, the delay is cancelled and
                        // the continuation does not run.
                        Task.Delay(GetDelay(), token).ContinueWith(waitTask => ExecuteLoadTask(), TaskContinuationOptions.OnlyOnRanToCompletion);
                    }
                }
            }
            catch
            {
                // Clears the flag without cancelling anything, so the loop ends here and a later
                // Start can launch it again.
                _KeepBackgroundWorkerRunning = false;
            }
        }

        /// <summary>
        /// Blocks the worker thread while it reads the settings. The worker thread is never the
        /// caller's thread, because every round runs on the thread pool.
        /// </summary>
        private TimeSpan GetDelay()
        {
            // The fallback of five minutes is returned whenever the settings call throws or
            // returns nothing usable.
            TimeSpan delay = TimeSpan.FromMinutes(5);
            try
            {
                delay = _RecordingSettingsProvider.GetRecordingSettings().GetAwaiter().GetResult().Result.PushNotificationRefreshDelay;
            }
            catch (Exception) { }
            return delay;
        }
        #endregion

        #region Loading data
        private Task LoadRecordings()
        {
            try
            {
                // A synchronous throw from the service is caught below, and the round then ends
                // without changes.
                var uiTask = this._RecordingService.GetUsersRecordings(RecordingsFilter.All, false, SortDirection.Undefined);
                return ProcessLoadRecordingsResult(uiTask);
            }
            catch
            {
                // Returns a completed task so that ExecuteLoadTask goes on to schedule the next
                // round.
                return Task.FromResult((object)null);
            }
        }

        private async Task ProcessLoadRecordingsResult(Task<IDomainModelResult<ICollection<IRecording>>> getRecordingsTask)
        {
            // An unsuccessful recordings result leaves the cache untouched and publishes nothing.
            Task<IAccount> getAccountTask = _CurrentAccountProvider.GetActiveAccount();
            try
            {
                await getRecordingsTask.ConfigureAwait(false);
                if (getRecordingsTask.Result.IsSuccessful)
                {
                    try
                    {
                        ICollection<IRecording> recordings = getRecordingsTask.Result.Result;

                        ICollection<IRecording> addedRecordings;
                        ICollection<IRecording> updatedRecordings;
                        ICollection<IRecording> deletedRecordings;
                        ICollection<string> affectedAiringIds;

                        // The account fetch was started before the recordings were awaited so both
                        // requests run at the same time; a fault here skips the cache update and
                        // publishing. Another account's cache is dropped before the diff.
                        await getAccountTask.ConfigureAwait(false);
                        // Example: the cache holds three recordings of account A and the active
                        // account is now B with two recordings. The cache is cleared, so B's two
                        // recordings are published as Added and none of A's are reported as
                        // Deleted.
                        if (getAccountTask.Result?.Id != _LastRecordingsAccount?.Id)
                            UpdateCache(null, getAccountTask.Result);
                        GenerateUpdateLists(recordings, out addedRecordings, out deletedRecordings, out updatedRecordings, out affectedAiringIds);
                        // The cache is stored before publishing, so if publishing fails, the same
                        // changes are not detected again in the next round.
                        UpdateCache(recordings, getAccountTask.Result);
                        await PublishEvents(addedRecordings, updatedRecordings, deletedRecordings, affectedAiringIds).ConfigureAwait(false);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Recordings are matched by Id, and a matched pair counts as updated when Equals reports a
        /// difference. Affected airing ids are gathered without duplicates from deleted, updated
        /// and added recordings.
        /// </summary>
        private void GenerateUpdateLists(ICollection<IRecording> recordings, out ICollection<IRecording> addedRecordings, out ICollection<IRecording> deletedRecordings, out ICollection<IRecording> updatedRecordings, out ICollection<string> affectedAiringIds)
        {
            ICollection<IRecording> cachedRecordings = RetrieveCache();
            // A copy of the fresh list is used for the lookups by Id.
            var newList = new List<IRecording>(recordings);

            addedRecordings = new List<IRecording>();
            deletedRecordings = new List<IRecording>();
            updatedRecordings = new List<IRecording>();
            affectedAiringIds = new List<string>();

            if (cachedRecordings == null) //first time we're loading
            {
                addedRecordings = new List<IRecording>(recordings);
            }
            else
            {
                foreach (IRecording recording in cachedRecordings)
                {
                    // This is a linear search, so the diff costs cached count times new count
                    // comparisons.
                    IRecording newRecording = newList.FirstOrDefault(r => r.Id == recording.Id);
                    var airingId = recording.Airing?.Id;
                    airingId = airingId != null && affectedAiringIds.Contains(airingId) ? null : airingId; // As to not duplicate the id, if it's already been added then pass in the null value

                    if (newRecording == null)
                    {
                        deletedRecordings.Add(recording);

                        if (airingId != null)
                            affectedAiringIds.Add(airingId);
                    }
                    else if (!recording.Equals(newRecording))
                    {
                        updatedRecordings.Add(recording);

                        if (airingId != null)
                            affectedAiringIds.Add(airingId);
                    }
                }
                // Example: the cache holds {1,2,3} and the new list holds {2,3,4}, with 3 changed.
                // Then 1 is Deleted, 3 is Updated and 4 is Added.
                addedRecordings = new List<IRecording>(recordings.Where(d => !cachedRecordings.Any(c => c.Id == d.Id)));
            }

            // Example: added recordings 4 and 5 both share airing X, and X was not already listed,
            // so X is added only once.
            foreach (IRecording recording in addedRecordings)
            {
                var airingId = recording.Airing?.Id;
                if (airingId != null && !affectedAiringIds.Contains(airingId))
                    affectedAiringIds.Add(airingId);
            }
        }

        /// <summary>
        /// Every publish is started without waiting for the others. They are started in the order
        /// Added, Updated, Deleted, then airings, but they may complete in any order. A converter
        /// exception stops the loop that is running and reaches the caller's catch; publishes
        /// already started keep running.
        /// </summary>
        private Task PublishEvents(ICollection<IRecording> addedRecordings, ICollection<IRecording> updatedRecordings, ICollection<IRecording> deletedRecordings, ICollection<string> updatedAirings)
        {
            // Send Add
            List<Task> eventTasks = new List<Task>();

            foreach (var recording in addedRecordings)
            {
                eventTasks.Add(_EventBus.Publish(new RecordingChangedContext { ChangeType = Messages.RecordingChangeType.Added, Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording) }));
            }

            // Send Update
            foreach (var recording in updatedRecordings)
            {
                eventTasks.Add(_EventBus.Publish(new RecordingChangedContext { ChangeType = Messages.RecordingChangeType.Updated, Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording) }));
            }

            // Send Delete
            foreach (var recording in deletedRecordings)
            {
                eventTasks.Add(_EventBus.Publish(new RecordingChangedContext { ChangeType = Messages.RecordingChangeType.Deleted, Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording) }));
            }

            // Send Airing update
            foreach (var airing in updatedAirings)
            {
                eventTasks.Add(_EventBus.Publish(new RecordingsForAiringUpdatedContext { AiringId = airing }));
            }

            // Faults if any publish faults. ProcessLoadRecordingsResult swallows that fault.
            return Task.WhenAll(eventTasks);
        }

        /// <summary>
        /// Copies the list under the lock so that the diff can walk it without holding the lock.
        /// Returns null when there is no baseline yet.
        /// </summary>
        private ICollection<IRecording> RetrieveCache()
        {
            List<IRecording> previousRecordings = null;
            lock (_Lock_RetrieveRecordings)
            {
                if (_LastRetrievedRecordings != null)
                {
                    previousRecordings = new List<IRecording>(_LastRetrievedRecordings);
                }
            }
            return previousRecordings;
        }

        /// <summary>
        /// Sets the list and its account together under one lock, so RetrieveCache never sees a
        /// list paired with another account.
        /// </summary>
        private void UpdateCache(ICollection<IRecording> recordings, IAccount account)
        {
            lock (_Lock_RetrieveRecordings)
            {
                _LastRetrievedRecordings = recordings;
                _LastRecordingsAccount = account;
            }
        }
        #endregion
    }
}

/*
 * Polls the recording service on a timer and turns differences from the previous poll into
 * recording-changed and airing-updated events on the publish/subscribe bus. Start launches the
 * first poll on the thread pool, and each completed poll schedules the next one after a delay read
 * from the recording settings. Each poll fetches in-progress, scheduled and played recordings,
 * compares them by Id with a cached snapshot from the last poll, replaces the snapshot, then
 * publishes one event per change. The snapshot is tied to the active account, and Stop ends the
 * chain by clearing a flag and cancelling the pending delay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using Recording = Bellelin.TV.Messages.Model.Recording;

namespace Bellelin.TV.DomainModelServices
{
	public class RecordingChangeNotifier : IRunnable
	{
		private readonly IRecordingService _RecordingService;
		private readonly IReadOnlyAccountProvider _CurrentAccountProvider;
		private readonly IRecordingSettingsProvider _RecordingSettingsProvider;
		private readonly IConverter<IRecording, Recording> _DomainRecordingToMessageRecordingConverter;
		private readonly IPublisher _EventBus;

		/// <summary>
		/// Account whose recordings are held in the cache below; the two are always written
		/// together under the cache lock.
		/// </summary>
		private IAccount? _LastRecordingsAccount;
		/// <summary>
		/// Null means no earlier poll exists, so the next diff reports every recording as added.
		/// </summary>
		private ICollection<IRecording>? _LastRetrievedRecordings;

		private readonly object _Lock_RetrieveRecordings = new object();
		private readonly object _Lock_KeepBackgroundWorkerRunning = new object();
		private bool _KeepBackgroundWorkerRunning = false;
		/// <summary>
		/// Replaced on every Start, so a token captured by an older poll chain stays cancelled
		/// after a restart.
		/// </summary>
		private CancellationTokenSource _BackgroundWorkerCancellation = new CancellationTokenSource();

		private Action _BackgroundWorkerAction;

		public RecordingChangeNotifier(IRecordingService recordingService, IReadOnlyAccountProvider currentAccountProvider, 
			IRecordingSettingsProvider recordingSettingsProvider, IPublisher publishSubscribeBus, 
			IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter)
		{
			_RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
			_CurrentAccountProvider = currentAccountProvider ?? throw new ArgumentNullException(nameof(currentAccountProvider));
			_RecordingSettingsProvider = recordingSettingsProvider ?? throw new ArgumentNullException(nameof(recordingSettingsProvider));
			_EventBus = publishSubscribeBus ?? throw new ArgumentNullException(nameof(publishSubscribeBus));
			_DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));

			// The worker delegate must exist before Start can run it.
			InitializeBackgroundWorker();
		}
		
		private void InitializeBackgroundWorker()
		{
			_BackgroundWorkerAction = () =>
			{
				ExecuteLoadTask();
			};
		}

		Task IRunnable.Start(CancellationToken? cancellationToken)
		{
			return Start();
		}

		/// <summary>
		/// A second Start while running does nothing. The returned task completes at once; the poll
		/// runs on the thread pool and is not awaited.
		/// </summary>
		protected virtual Task Start()
		{
			lock (_Lock_KeepBackgroundWorkerRunning)
			{
				if (!_KeepBackgroundWorkerRunning)
				{
					_KeepBackgroundWorkerRunning = true;
					_BackgroundWorkerCancellation = new CancellationTokenSource();
					Task.Run(_BackgroundWorkerAction);
				}
			}

			return Task.FromResult(true);
		}
		
		Task IRunnable.Stop(CancellationToken? cancellationToken)
		{
			return Stop();
		}

		protected virtual Task Stop()
		{
			// Stop clears the flag and cancels a pending delay. A fetch that is already in progress
			// still completes and publishes.
			lock (_Lock_KeepBackgroundWorkerRunning)
			{
				_KeepBackgroundWorkerRunning = false;
				_BackgroundWorkerCancellation.Cancel();
			}
			return Task.FromResult(true);
		}

		private void ExecuteLoadTask()
		{
			try
			{
				// The token is captured before the fetch, so a Stop during the fetch still
				// prevents the next poll from being scheduled.
				CancellationToken token = _BackgroundWorkerCancellation.Token;
				if (_KeepBackgroundWorkerRunning)
				{
					LoadRecordings()
						.GetAwaiter().GetResult();

					if (_KeepBackgroundWorkerRunning && !token.IsCancellationRequested)
					{
						// The next poll is scheduled as a continuation, not a loop, so no thread
						// is held during the wait. A Stop during the wait cancels the delay, and
						// the continuation does not run.
						Task.Delay(GetDelay(), token).ContinueWith((waitTask) => 
						{
							ExecuteLoadTask();
						}, TaskContinuationOptions.OnlyOnRanToCompletion);
					}
				}
			}
			catch
			{
				// Any failure here ends polling until Start is called again.
				_KeepBackgroundWorkerRunning = false;
			}
		}

		/// <summary>
		/// Falls back to five minutes when the settings call throws or yields no result.
		/// </summary>
		private TimeSpan GetDelay()
		{
			TimeSpan delay = TimeSpan.FromMinutes(5);

			try
			{
				var pushSettingsResult = _RecordingSettingsProvider.GetRecordingSettings()
					.GetAwaiter().GetResult();

				delay = pushSettingsResult.Result.PushNotificationRefreshDelay;
			}
			catch (Exception) { }

			return delay;
		}

		/// <summary>
		/// An exception thrown while starting the fetch yields an already completed task, so the
		/// poll counts as done and the next one is still scheduled.
		/// </summary>
		private Task LoadRecordings()
		{
			try
			{
				var getRecordingsTask = _RecordingService.GetUsersRecordings(
					RecordingsFilter.InProgress | RecordingsFilter.Scheduled | RecordingsFilter.Played, false, SortDirection.Ascending);

				return ProcessLoadRecordingsResult(getRecordingsTask);
			}
			catch
			{
				return Task.FromResult<object>(null);
			}
		}

		private async Task ProcessLoadRecordingsResult(Task<IDomainModelResult<ICollection<IRecording>>> getRecordingsTask)
		{
			// The account lookup starts before the recordings are awaited, so both run at the same
			// time.
			var activeAccount = _CurrentAccountProvider.GetActiveAccount();

			try
			{
				await getRecordingsTask.ConfigureAwait(false);

				// An unsuccessful result leaves the cache untouched, and nothing is published.
				if (getRecordingsTask.Result.IsSuccessful)
				{
					try
					{
						ICollection<IRecording> recordings = getRecordingsTask.Result.Result;

						// The account is awaited before diffing. If the account lookup fails, the
						// cache is left as it was and nothing is published. Another account's
						// recordings are no base for the diff, so its cache is dropped first.
						await activeAccount.ConfigureAwait(false);
						if (activeAccount.Result?.Id != _LastRecordingsAccount?.Id)
							UpdateCache(null, activeAccount.Result);

						GenerateUpdateLists(recordings,
							out ICollection<IRecording> addedRecordings,
							out ICollection<IRecording> deletedRecordings,
							out ICollection<IRecording> updatedRecordings,
							out ICollection<string> affectedAirings);

						// The new snapshot is stored before publishing, so the next diff compares
						// against this poll whatever the bus does.
						UpdateCache(recordings, activeAccount.Result);

						await PublishEvents(addedRecordings, updatedRecordings, deletedRecordings, affectedAirings)
							.ConfigureAwait(false);
					}
					catch { }
				}
			}
			catch { }
		}

		/// <summary>
		/// Matches recordings by Id, so each cached entry costs a scan of the new list. Example:
		/// cached A and B both on airing X, new list B changed plus C on airing Y; A is deleted and
		/// adds X, B is updated but X is already listed, and C is added and adds Y, giving airings
		/// X and Y.
		/// </summary>
		private void GenerateUpdateLists(ICollection<IRecording> recordings, 
			out ICollection<IRecording> addedRecordings,
			out ICollection<IRecording> deletedRecordings,
			out ICollection<IRecording> updatedRecordings,
			out ICollection<string> affectedAiringIds)
		{
			ICollection<IRecording>? cachedRecordings = RetrieveCache();
			var recordingCollection = new List<IRecording>(recordings);

			addedRecordings = new List<IRecording>();
			deletedRecordings = new List<IRecording>();
			updatedRecordings = new List<IRecording>();
			affectedAiringIds = new List<string>();

			// First poll, or first poll after an account change: every fetched recording counts as
			// added.
			if (cachedRecordings == null)
			{
				addedRecordings = new List<IRecording>(recordings);
			}
			else
			{
				//search for altered recordings
				foreach (var recording in cachedRecordings)
				{
					var newRecording = recordingCollection.FirstOrDefault(r => r.Id == recording.Id);

					string airingId = recording.Airing?.Id ?? null;
					// Clearing an airing Id that is already listed keeps each airing in the result
					// only once.
					airingId = (airingId != null && affectedAiringIds.Contains(airingId)) ? null : airingId;

					if (newRecording == null)
					{
						deletedRecordings.Add(recording);

						if (airingId != null)
						{
							affectedAiringIds.Add(airingId);
						}
					}
					else if (!recording.Equals(newRecording))
					{
						updatedRecordings.Add(recording);

						if (airingId != null)
						{
							affectedAiringIds.Add(airingId);
						}
					}
				}

				//search for added recordings
				addedRecordings = new List<IRecording>(recordings.Where(d => !cachedRecordings.Any(c => c.Id == d.Id)));
			}

			// Added recordings also mark their airings, skipping any already listed by deletions
			// or updates.
			foreach (var rec in addedRecordings)
			{
				string airingId = rec.Airing?.Id ?? null;

				if (airingId != null && !affectedAiringIds.Contains(airingId))
				{
					affectedAiringIds.Add(airingId);
				}
			}
		}

		/// <summary>
		/// All publishes start before any is awaited, and the returned task faults if any publish
		/// faults.
		/// </summary>
		private Task PublishEvents(
			ICollection<IRecording> addedRecordings, 
			ICollection<IRecording> updatedRecordings, 
			ICollection<IRecording> deletedRecordings,
			ICollection<string> updatedAirings)
		{
			var tasks = new List<Task>();

			foreach (var rec in addedRecordings)
			{
				tasks.Add(_EventBus.Publish(new RecordingChangedContext
				{
					TargetId = rec.Id,
					ChangeType = RecordingChangeType.Created,
					Recording = _DomainRecordingToMessageRecordingConverter.Convert(rec)
				}));
			}

			foreach (var rec in updatedRecordings)
			{
				tasks.Add(_EventBus.Publish(new RecordingChangedContext
				{
					TargetId = rec.Id,
					ChangeType = RecordingChangeType.Updated,
					Recording = _DomainRecordingToMessageRecordingConverter.Convert(rec)
				}));
			}

			foreach (var rec in deletedRecordings)
			{
				tasks.Add(_EventBus.Publish(new RecordingChangedContext
				{
					TargetId = rec.Id,
					ChangeType = RecordingChangeType.Deleted,
					Recording = _DomainRecordingToMessageRecordingConverter.Convert(rec)
				}));
			}

			foreach (var airingId in updatedAirings)
			{
				tasks.Add(_EventBus.Publish(new RecordingsForAiringUpdatedContext
				{
					TargetId = airingId,
					AiringId = airingId
				}));
			}

			return Task.WhenAll(tasks);
		}

		/// <summary>
		/// Returns a copy made under the lock, so the diff iterates a stable list while another
		/// poll may replace the cache.
		/// </summary>
		private ICollection<IRecording>? RetrieveCache()
		{
			List<IRecording>? recordings = null;

			lock (_Lock_RetrieveRecordings)
			{
				if (_LastRetrievedRecordings != null)
				{
					recordings = new List<IRecording>(_LastRetrievedRecordings);
				}
			}

			return recordings;
		}

		private void UpdateCache(ICollection<IRecording> recordings, IAccount account)
		{
			lock (_Lock_RetrieveRecordings)
			{
				_LastRetrievedRecordings = recordings;
				_LastRecordingsAccount = account;
			}
		}

		/// <summary>
		/// Cancels a pending delay when the object is collected, so no further poll starts from it.
		/// </summary>
		~RecordingChangeNotifier()
		{
			Stop();
		}
	}
}

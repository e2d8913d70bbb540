using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Core;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.DomainModel
{
	/// <summary>
	/// This class can be used to decorate an an instance (Delegation pattern) that implements IAiring to add 
	/// recording status related properties and updating capabilities.
	/// It has an internal receiver that is subscribes to receive events from the event bus, which is suppose to provide 
	/// up-to-date recording status. It also provides a public Update method that can be called to get the recording status
	/// updated on demand.
	/// In each update, this class gets the recordings and the series detail of the airing.
	/// </summary>
	public class RecordingStatusAwareAiring : BaseDomainModel, IAiring, IDecorator<IAiring>, IReceiver<SeriesDetailChangedContext>, IReceiver<RecordingsForAiringUpdatedContext>
	{
		/// <summary>
		/// All airing data except the recording-status flags is read from and written to this
		/// wrapped instance.
		/// </summary>
		private readonly IAiring _DecoratedObject;
		private readonly ISubscriptionManager _EventBus;

		private readonly ICommand<IAiring, Task<IDomainModelResult<ICollection<IRecording>>>>
			_GetRecordingsForAiringCommand;

		private readonly ICommand<IAiring, Task<IDomainModelResult<ISeriesDetail>>> _GetSeriesDetailsForAiringCommand;
		private readonly IReadOnlyTimeService _TimeService;
		private IConverter<SeriesDetail, ISeriesDetail> _SeriesDetailMessageToDomainModelConverter;

		/// <summary>
		/// Filled only after the asynchronous subscribe completes, so a subscription that finishes
		/// after finalization starts is never unsubscribed.
		/// </summary>
		protected virtual ICollection<ISubscription> Subscriptions { get; } = new List<ISubscription>();

		public RecordingStatusAwareAiring(IAiring decoratedObject,
			ISubscriptionManager eventBus,
			ICommand<IAiring, Task<IDomainModelResult<ICollection<IRecording>>>> getRecordingsForAiringCommand,
			ICommand<IAiring, Task<IDomainModelResult<ISeriesDetail>>> getSeriesDetailsForAiringCommand,
			IConverter<SeriesDetail, ISeriesDetail> seriesDetailMessageToDomainModelConverter,
			IReadOnlyTimeService timeService
		)
		{
			_DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			_EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

			_GetRecordingsForAiringCommand = getRecordingsForAiringCommand ??
											 throw new ArgumentNullException(nameof(getRecordingsForAiringCommand));

			_GetSeriesDetailsForAiringCommand = getSeriesDetailsForAiringCommand ??
												throw new ArgumentNullException(nameof(getSeriesDetailsForAiringCommand));

			_SeriesDetailMessageToDomainModelConverter = seriesDetailMessageToDomainModelConverter ??
														 throw new ArgumentNullException(
															 nameof(seriesDetailMessageToDomainModelConverter));

			_TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));

			// Handlers are attached before subscribing, so property changes raised by the wrapped
			// airing are forwarded even while the subscribe is still pending.
			AddEventHandlers();
			SubscribeToEventBus();
		}

		private void AddEventHandlers()
		{
			_DecoratedObject.PropertyChanged += _DecoratedObject_PropertyChanged;
		}

		private void RemoveEventHandlers()
		{
			_DecoratedObject.PropertyChanged -= _DecoratedObject_PropertyChanged;
		}

		private void _DecoratedObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			OnPropertyChanged(e.PropertyName);
		}

		/// <summary>
		/// Runs fire-and-forget from the constructor; any exception from Subscribe is raised on the
		/// async void context rather than to the caller.
		/// </summary>
		private async void SubscribeToEventBus()
		{
			var subscriptions = await Task.WhenAll(new[]
			{
				_EventBus.Subscribe<SeriesDetailChangedContext>(this),
				_EventBus.Subscribe<RecordingsForAiringUpdatedContext>(this)
			}).ConfigureAwait(false);

			Subscriptions.AddRange(subscriptions);
		}


		private void UnsubscribeFromEventBus()
		{
			if (Subscriptions?.Count() > 0)
			{
				foreach (var sub in Subscriptions)
					_EventBus.Unsubscribe(sub);
			}
		}

		/// <summary>
		/// Implementation of the IReceiver interface method ReceiveMessage.
		/// It is important that this method returns immediately without doing any heavy work
		/// as other receivers will be blocked
		/// </summary>
		protected virtual Task ReceiveMessage(SeriesDetailChangedContext message, CancellationToken? cancellationToken)
		{
			//this message is not for this instance
			if (_SeriesDetailMessageToDomainModelConverter.Convert(message.SeriesDetailDataModel)?.ProgramSeriesId !=
				this.Program?.SeriesId)
				return Task.FromResult<object>(null);

			// Change types other than Created and Deleted leave the flag as is, and ProcessUpdates
			// then recomputes it from the fetched series detail anyway.
			switch (message.ChangeType)
			{
				case SeriesDetailChangeType.Created:
					IsScheduledForSeriesRecording = true;
					break;
				case SeriesDetailChangeType.Deleted:
					IsScheduledForSeriesRecording = false;
					break;
			}

			return ProcessUpdates();
		}

		/// <summary>
		/// Implementation of the IReceiver interface method ReceiveMessage.
		/// It is important that this method returns immediately without doing any heavy work
		/// as other receivers will be blocked
		/// </summary>
		protected virtual Task ReceiveMessage(RecordingsForAiringUpdatedContext message,
			CancellationToken? cancellationToken)
		{
			//this message is not for this instance
			if (Id != message?.AiringId)
				return Task.FromResult<object>(null);

			// Updated is treated like Deleted here, but ProcessUpdates overwrites the flag with
			// the value derived from the fetched recordings.
			switch (message.ChangeType)
			{
				case RecordingChangeType.Created:
					IsScheduledForRecording = true;
					break;
				case RecordingChangeType.Deleted:
				case RecordingChangeType.Updated:
					IsScheduledForRecording = false;
					break;
			}

			return ProcessUpdates();
		}

		/// <summary>
		/// Once set, the lazy getters stop triggering a blocking fetch, even if that first fetch
		/// has not finished yet.
		/// </summary>
		private bool _IsGetRecordingsExecuted = false;
		private bool? _CanUnscheduleForRecording;
		private Task<IDomainModelResult<ICollection<IRecording>>> _GetRecordingsForAiringTaskObject;

		/// <summary>
		/// Callers arriving while a fetch is in flight share its task; a new command runs only when
		/// none exists or the previous one has completed.
		/// </summary>
		private Task<IDomainModelResult<ICollection<IRecording>>> _GetRecordingsForAiringTask
		{
			get
			{
				//Only one task should get recordings at a time.
				if (_GetRecordingsForAiringTaskObject == null || _GetRecordingsForAiringTaskObject.IsCompleted)
					_GetRecordingsForAiringTaskObject = _GetRecordingsForAiringCommand.Execute(this);

				return _GetRecordingsForAiringTaskObject;
			}
		}

		private Task<IDomainModelResult<ISeriesDetail>> _GetSeriesDetailsForAiringTaskObject;

		private Task<IDomainModelResult<ISeriesDetail>> _GetSeriesDetailsForAiringTask
		{
			get
			{
				//Only one task should get series detail at a time.
				if (_GetSeriesDetailsForAiringTaskObject == null || _GetSeriesDetailsForAiringTaskObject.IsCompleted)
					_GetSeriesDetailsForAiringTaskObject = _GetSeriesDetailsForAiringCommand.Execute(this);

				return _GetSeriesDetailsForAiringTaskObject;
			}
		}

		private async Task ProcessUpdates()
		{
			// We need to set this flag although, RequestStatusRefresh can get called by another direction. 
			// By doing this, getter method below, knows what is refreshed and what is not. 
			_IsGetRecordingsExecuted = true;

			var recordings = (await _GetRecordingsForAiringTask.ConfigureAwait(false))?.Result;
			var seriesDetail = (await _GetSeriesDetailsForAiringTask.ConfigureAwait(false))?.Result;

			// A missing result is treated as no recordings, which makes both flags false and
			// unscheduling impossible.
			recordings = recordings ?? new List<IRecording>();

			var isRecordingNow = recordings.Any(r => r.IsRecordingNow == true);
			var isRecordingPlanned = recordings.Any(r => r.IsRecordingPlanned == true);
			IsScheduledForRecording = isRecordingPlanned || isRecordingNow;
			// Any non-null series detail counts as a series recording being scheduled.
			IsScheduledForSeriesRecording = seriesDetail != null;

			DetermineCanUnscheduleForRecording(recordings);
		}

		/// <summary>
		/// This cleans up. It is necessary we remove handlers and cancel subscription
		/// </summary>
		~RecordingStatusAwareAiring()
		{
			// Runs on the finalizer thread, so the wrapped airing and the event bus may already be
			// finalized.
			RemoveEventHandlers();
			UnsubscribeFromEventBus();
		}



		#region

		IAiring IDecorator<IAiring>.DecoratedObject => this._DecoratedObject;

		public override string Id => this._DecoratedObject.Id;

		public DateTime Start => this._DecoratedObject.Start;

		public DateTime End => this._DecoratedObject.End;

		public bool? IsHD => this._DecoratedObject.IsHD;

		public TimeSpan? LastViewedPosition
		{
			get => this._DecoratedObject.LastViewedPosition;
			set => this._DecoratedObject.LastViewedPosition = value;
		}

		public IProgram Program => this._DecoratedObject.Program;

		public IChannel Channel => this._DecoratedObject.Channel;

		public IAiring Previous => this._DecoratedObject.Previous;

		public IAiring Next => this._DecoratedObject.Next;

		public bool IsAiringNow => this._DecoratedObject.IsAiringNow;


		public bool? CanScheduleForRecording
		{
			get
			{
				// Blocks the caller until the first fetch completes; calling this on a thread the
				// awaited commands need can deadlock.
				if (!_IsGetRecordingsExecuted) ProcessUpdates().GetAwaiter().GetResult();
				return this._DecoratedObject.CanScheduleForRecording;
			}
		}

		public bool? CanUnscheduleForRecording
		{
			get
			{
				if (!_IsGetRecordingsExecuted) ProcessUpdates().GetAwaiter().GetResult();
				return _CanUnscheduleForRecording;
			}
			set => SetProperty(ref _CanUnscheduleForRecording, value);
		}

		public bool? CanScheduleForSeriesRecording
		{
			get
			{
				if (!_IsGetRecordingsExecuted) ProcessUpdates().GetAwaiter().GetResult();
				return this._DecoratedObject.CanScheduleForSeriesRecording;
			}
		}

		public bool? CanWatch => this._DecoratedObject.CanWatch;

		public bool? CanWatchOnTV => this._DecoratedObject.CanWatchOnTV;

		public bool? CanReplay => this._DecoratedObject.CanReplay;

		bool? IAiring.IsEligibleForReplay => this._DecoratedObject.IsEligibleForReplay;

		DateTime? IAiring.ReplayableUntil => this._DecoratedObject.ReplayableUntil;

		public bool? CanReplayOnTV => this._DecoratedObject.CanReplayOnTV;

		/// <inheritdoc />
		public bool? IsScheduledForRecording
		{
			get
			{
				if (!_IsGetRecordingsExecuted)
					ProcessUpdates().GetAwaiter().GetResult();
				return this._DecoratedObject.IsScheduledForRecording;
			}

			set => this._DecoratedObject.IsScheduledForRecording = value;
		}

		public bool? IsScheduledForSeriesRecording
		{
			get
			{
				if (!_IsGetRecordingsExecuted)
					ProcessUpdates().GetAwaiter().GetResult();
				return this._DecoratedObject.IsScheduledForSeriesRecording;
			}

			set => this._DecoratedObject.IsScheduledForSeriesRecording = value;
		}

		public ulong MinutesProgressed => this._DecoratedObject.MinutesProgressed;

		public bool? CanUnscheduleForSeriesRecording
		{
			get
			{
				if (!_IsGetRecordingsExecuted)
					ProcessUpdates().GetAwaiter().GetResult();
				return this._DecoratedObject.CanUnscheduleForSeriesRecording;
			}
		}

		private Task _CurrentRequestStatusRefreshTask;

		public virtual async Task RequestStatusRefresh()
		{
			// Concurrent callers await the same refresh, and a new one starts only after the
			// previous refresh has completed.
			if (_CurrentRequestStatusRefreshTask == null ||
				_CurrentRequestStatusRefreshTask.IsCompleted) //only one instance should run at a given time.
				_CurrentRequestStatusRefreshTask = RequestStatusRefreshAsync();

			await _CurrentRequestStatusRefreshTask.ConfigureAwait(false);
		}

		private void DetermineCanUnscheduleForRecording(IEnumerable<IRecording> recordings)
		{
			//if no recording, certainly we can't unschedule
			if (recordings == null || !recordings.Any())
			{
				CanUnscheduleForRecording = false;
				return;
			}

			//recordings ordered descending last recording's End time.
			var hasLastRecordingPassedNow =
				recordings.OrderByDescending(r => r.End)
					.First()?
					.End;

			var currentTime = _TimeService.GetCurrentTime();

			// All three conditions must hold; a null end time or a channel with NPVR not enabled
			// gives false.
			CanUnscheduleForRecording =
				IsScheduledForRecording == true && hasLastRecordingPassedNow > currentTime && Channel?.IsNPVREnabled == true;
		}

		private async Task RequestStatusRefreshAsync()
		{
			// Local flags are recomputed before the wrapped airing refreshes itself, so its own
			// refresh runs against the values just set.
			await ProcessUpdates().ConfigureAwait(false);

			await _DecoratedObject.RequestStatusRefresh().ConfigureAwait(false);
		}

		#endregion

		public bool BelongsToChannel(IChannel channel)
		{
			return _DecoratedObject.BelongsToChannel(channel);
		}

		Task IReceiver<RecordingsForAiringUpdatedContext>.ReceiveMessage(RecordingsForAiringUpdatedContext message,
			CancellationToken? cancellationToken)
		{
			return ReceiveMessage(message, cancellationToken);
		}

		Task IReceiver<SeriesDetailChangedContext>.ReceiveMessage(SeriesDetailChangedContext message,
			CancellationToken? cancellationToken)
		{
			return ReceiveMessage(message, cancellationToken);
		}
	}
}

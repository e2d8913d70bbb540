/*
 * Wraps an IRecording, passes every member through to the wrapped recording, and hands each
 * PropertyChanged name it raises to OnPropertyChanged. The constructor subscribes this instance to
 * recording-changed and series-detail-changed messages on the event bus. A recording message with
 * a matching Id swaps in the converted recording through the updatable-decorator chain and then
 * refreshes status. A series message whose series Id matches this recording's airing program only
 * refreshes status. The finalizer detaches the forwarding handler and unsubscribes from the bus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.PublishSubscribePattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;

namespace Bellelin.TV.DomainModel
{
	/// <summary>
	/// A decorator that listens to RecordingChanged events and updates the Recording with the new value if the ids are the same
	/// </summary>
	public class RecordingStatusAwareRecording : BaseDomainModel, IRecording, IDecorator<IRecording>,
		IUpdatableDecorator<IRecording>, IReceiver<RecordingChangedContext>,
		IReceiver<SeriesDetailChangedContext>
	{
		private readonly IConverter<Messages.Model.Recording, IRecording> _MessageRecordingToDomainRecordingConverter;
		private readonly IConverter<Messages.Model.SeriesDetail, ISeriesDetail> _SeriesDetailMessageToDomainModelConverter;
		protected virtual ISubscriptionManager EventBus { get; }
		protected virtual IRecording DecoratedObject { get; }
		/// <summary>
		/// SubscribeToEventBus fills this asynchronously, so it can still be empty while the
		/// subscribe tasks are pending; the finalizer then finds nothing to unsubscribe.
		/// </summary>
		protected virtual ICollection<Bellelin.Core.PublishSubscribePattern.ISubscription> Subscriptions { get; } = new List<Bellelin.Core.PublishSubscribePattern.ISubscription>();

		public RecordingStatusAwareRecording(IRecording decoratedObject, ISubscriptionManager eventBus,
			IConverter<Messages.Model.Recording, IRecording> messageRecordingToDomainRecordingConverter,
			IConverter<Messages.Model.SeriesDetail, ISeriesDetail> seriesDetailMessageToDomainModelConverter)
		{
			this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			this._MessageRecordingToDomainRecordingConverter = messageRecordingToDomainRecordingConverter ??
															   throw new ArgumentNullException(
																   nameof(messageRecordingToDomainRecordingConverter));
			this._SeriesDetailMessageToDomainModelConverter = seriesDetailMessageToDomainModelConverter ??
															  throw new ArgumentNullException(
																  nameof(seriesDetailMessageToDomainModelConverter));
			EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));

			// The wrapped recording's event keeps a reference to this decorator until
			// RemoveEventHandlers runs in the finalizer.
			DecoratedObject.PropertyChanged += _DecoratedObject_PropertyChanged;

			// This is an async void call, so the constructor returns before both subscriptions are
			// registered, and messages published in that gap are not delivered here.
			SubscribeToEventBus();
		}

		/// <summary>
		/// This cleans up. It is necessary we remove handlers and cancel subscription
		/// </summary>
		~RecordingStatusAwareRecording()
		{
			RemoveEventHandlers();
			UnsubscribeFromEventBus();
		}


		private async void SubscribeToEventBus()
		{
			// Both subscriptions are requested at once; WhenAll returns them in request order once
			// both complete.
			var subscriptions = await Task.WhenAll(new[]
			{
				EventBus.Subscribe<RecordingChangedContext>(this),
				EventBus.Subscribe<SeriesDetailChangedContext>(this)
			}).ConfigureAwait(false);

			Subscriptions.AddRange(subscriptions);
		}

		private void UnsubscribeFromEventBus()
		{
			// If Subscriptions is null, the lifted comparison null > 0 is false, so the loop is
			// skipped.
			if (Subscriptions?.Count() > 0)
			{
				foreach (var sub in Subscriptions)
					EventBus.Unsubscribe(sub);
			}
		}

		private void _DecoratedObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			OnPropertyChanged(e.PropertyName);
		}

		private void RemoveEventHandlers()
		{
			DecoratedObject.PropertyChanged -= _DecoratedObject_PropertyChanged;
		}

		IRecording IDecorator<IRecording>.DecoratedObject => DecoratedObject;

		public override string Id => DecoratedObject.Id;

		public string UserId => DecoratedObject.UserId;

		public string SeriesId => DecoratedObject.SeriesId;

		public DateTime Start => DecoratedObject.Start;

		public DateTime End => DecoratedObject.End;

		public long RuntimeMilliseconds => DecoratedObject.RuntimeMilliseconds;

		public DateTime? AvailableUntil => DecoratedObject.AvailableUntil;

		public LTCType LTCType
		{
			get => DecoratedObject.LTCType;
			set => DecoratedObject.LTCType = value;
		}

		public string AiringId => DecoratedObject.AiringId;

		public IAiring Airing
		{
			get => DecoratedObject.Airing;
			set => DecoratedObject.Airing = value;
		}

		public bool? IsAvailable => DecoratedObject.IsAvailable;

		public int RuntimeMinutes => DecoratedObject.RuntimeMinutes;
		public int NumberOfMinutesPassed => DecoratedObject.NumberOfMinutesPassed;
		public int ProgramNumberOfMinutesPassed => DecoratedObject.ProgramNumberOfMinutesPassed;
		public int? RemainingDaysAvailable => DecoratedObject.RemainingDaysAvailable;
		public double PercentageCompleted => DecoratedObject.PercentageCompleted;
		public bool? IsRecordingPlanned => DecoratedObject.IsRecordingPlanned;
		public bool? IsRecordingStarted => DecoratedObject.IsRecordingStarted;
		public bool? IsRecordingNow => DecoratedObject.IsRecordingNow;
		public bool? IsRecordingFinished => DecoratedObject.IsRecordingFinished;
		public bool? CanWatch => DecoratedObject.CanWatch;
		public bool? CanWatchOnTV => DecoratedObject.CanWatchOnTV;

		public bool? IsPartOfSeriesOrGrouping => DecoratedObject.IsPartOfSeriesOrGrouping;


		public TimeSpan? LastViewedPosition
		{
			// The cast throws InvalidCastException if the wrapped recording does not implement
			// ILastViewedPositionModel.
			get { return ((ILastViewedPositionModel) DecoratedObject).LastViewedPosition; }
			set { ((ILastViewedPositionModel) DecoratedObject).LastViewedPosition = value; }
		}

		public bool? Watchable => DecoratedObject.Watchable;

		public Task SetLastViewedPosition(TimeSpan lastViewedPosition) => DecoratedObject.SetLastViewedPosition(lastViewedPosition);

		public Task<TimeSpan?> GetLastViewedPosition() => DecoratedObject.GetLastViewedPosition();

		public Task<bool> CanPlayDashRecordingOnDevice(Bellelin.DeviceManagement.DeviceType deviceType, Bellelin.DeviceManagement.OSType osType, CancellationToken? cancellationToken) => DecoratedObject.CanPlayDashRecordingOnDevice(deviceType, osType, cancellationToken);

		public Task<bool> CanSkipRecordingAdvertisementOnDevice(Bellelin.DeviceManagement.DeviceType deviceType, Bellelin.DeviceManagement.OSType osType, CancellationToken? cancellationToken) => DecoratedObject.CanSkipRecordingAdvertisementOnDevice(deviceType, osType, cancellationToken);

		protected virtual async Task ReceiveMessage(RecordingChangedContext context,
			CancellationToken? cancellationToken)
		{
			// Only messages for this recording's own Id are applied. For example, an Id of "r1"
			// ignores a message carrying "r2".
			if (context.Recording.Id == Id)
			{
				(this as IUpdatableDecorator<IRecording>)?.UpdateDecoratedObject(
					_MessageRecordingToDomainRecordingConverter.Convert(context.Recording));
				// The refresh runs after the update, so it acts on the newly converted recording
				// rather than the replaced one.
				await RequestStatusRefresh().ConfigureAwait(false);
			}
		}

		protected virtual Task ReceiveMessage(SeriesDetailChangedContext context, CancellationToken? cancellationToken)
		{
			// If Airing or its Program is null, the right side is null, so the refresh happens
			// only when the converted ProgramSeriesId is also null.
			if (_SeriesDetailMessageToDomainModelConverter.Convert(context.SeriesDetailDataModel)
					.ProgramSeriesId == this.Airing?.Program?.SeriesId)
			{
				return RequestStatusRefresh();
			}

			// A completed task is returned so the bus sees an immediately finished receiver for
			// series details that belong elsewhere.
			return Task.FromResult<object>(null);
		}

		/// <summary>
		/// No refresh state is kept here; each call goes straight to the wrapped recording.
		/// </summary>
		public Task RequestStatusRefresh()
		{
			return DecoratedObject.RequestStatusRefresh();
		}

		/// <summary>
		/// The update passes down the chain only while each wrapped object is itself an
		/// IUpdatableDecorator&lt;IRecording&gt;. When the wrapped object is a plain recording, the
		/// call does nothing.
		/// </summary>
		void IUpdatableDecorator<IRecording>.UpdateDecoratedObject(IRecording decoratedObject)
		{
			(DecoratedObject as IUpdatableDecorator<IRecording>)?.UpdateDecoratedObject(decoratedObject);
		}

		/// <summary>
		/// The explicit interface methods send bus deliveries to the protected virtual overloads,
		/// so subclasses can override message handling.
		/// </summary>
		Task IReceiver<RecordingChangedContext>.ReceiveMessage(RecordingChangedContext message,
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

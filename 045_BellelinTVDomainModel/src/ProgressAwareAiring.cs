/*
 * Wraps an airing so that it refreshes its own status each time a time-progressed message arrives
 * on the event bus. Every airing member forwards to the wrapped object. That object's property
 * change notifications are raised again under the same names from this wrapper. The constructor
 * starts the bus subscription without waiting for it. The subscription is recorded only after
 * Subscribe completes, and the finalizer unsubscribes whatever has been recorded by then.
 */
namespace Bellelin.TV.DomainModel
{
  using Bellelin.Core.DecoratorPattern;
  using Bellelin.Core.PublishSubscribePattern;
  using Bellelin.Core.PublishSubscribePattern.TaskBased;
  using Bellelin.TV.Messages;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Threading;
  using System.Threading.Tasks;
  public class ProgressAwareAiring : BaseDomainModel, IAiring, IDecorator<IAiring>, IReceiver<TimeProgressedContext>
  {
    protected virtual ISubscriptionManager EventBus { get; }
    protected virtual IAiring DecoratedObject { get; }
    /// <summary>
    /// Filled by SubscribeToEventBus and read by UnSubscribeToEventBus; it starts empty.
    /// </summary>
    protected virtual ICollection<Bellelin.Core.PublishSubscribePattern.ISubscription> Subscriptions { get; } = new List<Bellelin.Core.PublishSubscribePattern.ISubscription>();
    public ProgressAwareAiring(IAiring decoratedObject, ISubscriptionManager publishSubscribeBus)
    {
      DecoratedObject = decoratedObject ?? throw new ArgumentNullException("decoratedObject");
      // Lets anything bound to the wrapper see changes raised by the wrapped airing.
      DecoratedObject.PropertyChanged += DecoratedObject_PropertyChanged;

      EventBus = publishSubscribeBus ?? throw new ArgumentNullException("publishSubscribeBus");
      this.SubscribeToEventBus();
    }

    ~ProgressAwareAiring()
    {
      // Runs when the garbage collector finalizes the object and releases every subscription
      // recorded so far.
      this.UnSubscribeToEventBus();
    }

    private void DecoratedObject_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
      OnPropertyChanged(e.PropertyName);
    }
    /// <summary>
    /// This method is async void, so the constructor cannot observe when, or whether, the
    /// subscription finishes. The captured collection receives the result once Subscribe completes.
    /// </summary>
    private async void SubscribeToEventBus()
    {
      var subscriptions = this.Subscriptions;
      var subscription = await EventBus.Subscribe<TimeProgressedContext>(this).ConfigureAwait(false);
      subscriptions.Add(subscription);
    }
    private void UnSubscribeToEventBus()
    {
      // A null collection makes the comparison false and an empty one fails it, so in neither case
      // is Unsubscribe called.
      if (this.Subscriptions?.Count() > 0)
      {
        foreach (var sub in this.Subscriptions)
        {
          EventBus.Unsubscribe(sub);
        }
      }
    }
    IAiring IDecorator<IAiring>.DecoratedObject => this.DecoratedObject;

    public override string Id => DecoratedObject.Id;

    public DateTime Start => DecoratedObject.Start;

    public DateTime End => DecoratedObject.End;

    public bool? IsHD => DecoratedObject.IsHD;

    /// <summary>
    /// The setter writes through to the wrapped airing, and this wrapper keeps no state of its own
    /// for it.
    /// </summary>
    public TimeSpan? LastViewedPosition { get => DecoratedObject.LastViewedPosition; set => DecoratedObject.LastViewedPosition = value; }

    public IProgram Program => DecoratedObject.Program;

    public IChannel Channel => DecoratedObject.Channel;

    public IAiring Previous => DecoratedObject.Previous;

    public IAiring Next => DecoratedObject.Next;

    public bool IsAiringNow => DecoratedObject.IsAiringNow;

    public bool? CanScheduleForRecording => DecoratedObject.CanScheduleForRecording;

    public bool? CanUnscheduleForRecording => DecoratedObject.CanUnscheduleForRecording;

    public bool? CanScheduleForSeriesRecording => DecoratedObject.CanScheduleForSeriesRecording;

    public bool? CanWatch => DecoratedObject.CanWatch;

    public bool? CanWatchOnTV => DecoratedObject.CanWatchOnTV;

    public bool? CanReplay => DecoratedObject.CanReplay;

    /// <summary>
    /// Explicit implementation, reachable only through an IAiring reference.
    /// </summary>
    bool? IAiring.IsEligibleForReplay => DecoratedObject.IsEligibleForReplay;

    DateTime? IAiring.ReplayableUntil => DecoratedObject.ReplayableUntil;

    public bool? CanReplayOnTV => DecoratedObject.CanReplayOnTV;

    public bool? IsScheduledForRecording { get => DecoratedObject.IsScheduledForRecording; set => DecoratedObject.IsScheduledForRecording = value; }

    public bool? IsScheduledForSeriesRecording { get => DecoratedObject.IsScheduledForSeriesRecording; set => DecoratedObject.IsScheduledForSeriesRecording = value; }

    public ulong MinutesProgressed => DecoratedObject.MinutesProgressed;

    public bool? CanUnscheduleForSeriesRecording => DecoratedObject.CanUnscheduleForSeriesRecording;

    public Task RequestStatusRefresh()
    {
      return DecoratedObject.RequestStatusRefresh();
    }
    public bool BelongsToChannel(IChannel channel)
    {
      return DecoratedObject.BelongsToChannel(channel);
    }

    /// <summary>
    /// Forwards to the protected virtual handler so that subclasses can change how messages are
    /// handled.
    /// </summary>
    Task IReceiver<TimeProgressedContext>.ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken)
    {
      return this.ReceiveMessage(message, cancellationToken);
    }
    /// <summary>
    /// The message content is not read, and every message simply triggers a status refresh. Any
    /// exception from the refresh is swallowed, so the returned task completes without a fault.
    /// </summary>
    protected virtual async Task ReceiveMessage(TimeProgressedContext message, CancellationToken? cancellationToken)
    {
      try
      {
        await this.RequestStatusRefresh().ConfigureAwait(false);
      }
      catch (Exception)
      {
      }
    }
  }
}

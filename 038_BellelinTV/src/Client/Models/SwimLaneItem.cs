/*
 * Defines the kinds of item a swim lane can hold. Three of them wrap a domain object (an airing, a
 * channel, a recording) and forward every interface member to it. The rest are plain data holders
 * for apps, banners, categories, navigation targets and picture-in-picture. Each wrapper
 * subscribes to the wrapped object's PropertyChanged through a forwarder that holds the wrapper
 * only weakly, re-raises events with itself as sender, and removes the forwarder in its finalizer.
 * A wrapper's identity is the wrapped object's string Id.
 */
using Bellelin.Core;
using Bellelin.TV.DomainModel;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace Bellelin.TV.Client.Models
{
    /// <summary>
    /// Setting IsScheduledForRecording, IsScheduledForSeriesRecording or LastViewedPosition through
    /// this wrapper writes straight to the wrapped airing. No state is kept here besides the event
    /// forwarder.
    /// </summary>
    public class AiringSwimLaneItem : IAiring, ISwimLaneItem, IDecoratorPattern<IAiring>, ILastViewedPositionModel
    {
        public AiringSwimLaneItem(IAiring airing)
        {
            // Null is rejected before SubscribeEvents runs, because subscribing dereferences
            // DecoratedObject.
            DecoratedObject = airing ?? throw new ArgumentNullException(nameof(airing));
            // SubscribeEvents is virtual and called from the constructor, so an override in a
            // derived class runs before that class's own constructor body.
            SubscribeEvents();
        }

        ~AiringSwimLaneItem()
        {
            // Runs only once the wrapper is unreachable, which can happen while the airing is
            // still alive because the airing's event holds a forwarder that references this
            // wrapper only weakly. Removing the forwarder keeps the airing from holding a delegate
            // whose target is gone.
            UnSubscribeEvents();
        }

        /// <summary>
        /// Kept so the same delegate instance can be removed later; removing a freshly built lambda
        /// would match nothing.
        /// </summary>
        private PropertyChangedEventHandler _propertyChangedForwarder;

        /// <summary>
        /// Static so the lambda captures only the weak reference and not this. If it captured this,
        /// the airing's event would keep the wrapper alive and the finalizer would never run.
        /// </summary>
        private static PropertyChangedEventHandler CreateForwarder(WeakReference<AiringSwimLaneItem> weakSelf)
        {
            // After the wrapper has been collected, TryGetTarget fails and the event is dropped
            // silently.
            return (s, e) => { if (weakSelf.TryGetTarget(out var self)) self.DecoratedObject_PropertyChanged(s, e); };
        }

        protected virtual void UnSubscribeEvents()
        {
            DecoratedObject.PropertyChanged -= _propertyChangedForwarder;
        }

        protected virtual void SubscribeEvents()
        {
            _propertyChangedForwarder = CreateForwarder(new WeakReference<AiringSwimLaneItem>(this));
            DecoratedObject.PropertyChanged += _propertyChangedForwarder;
        }

        protected virtual void DecoratedObject_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Re-raises the event with this wrapper as sender, so listeners see the swim lane item
            // rather than the airing; the original sender is discarded.
            PropertyChanged?.Invoke(this, args);
        }

        public IAiring DecoratedObject { get; }

        /// <summary>
        /// Listeners attached through INotifyPropertyChanged are stored here on the wrapper, never
        /// on the airing.
        /// </summary>
        protected virtual event PropertyChangedEventHandler PropertyChanged;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;

        /// <summary>
        /// The cast requires the wrapped airing to implement the string IIdentifiable interface;
        /// otherwise it throws InvalidCastException.
        /// </summary>
        protected virtual string Id => ((Bellelin.Core.Identification.IIdentifiable<string>)DecoratedObject).Id;

        DateTime IAiring.Start => DecoratedObject.Start;

        DateTime IAiring.End => DecoratedObject.End;

        bool? IAiring.IsHD => DecoratedObject.IsHD;

        /// <summary>
        /// Both accessors cast the airing to ILastViewedPositionModel, so an airing without that
        /// interface throws InvalidCastException here.
        /// </summary>
        TimeSpan? ILastViewedPositionModel.LastViewedPosition
        {
            get { return ((ILastViewedPositionModel)DecoratedObject).LastViewedPosition; }
            set { ((ILastViewedPositionModel)DecoratedObject).LastViewedPosition = value; }
        }

        ulong IAiring.MinutesProgressed => DecoratedObject.MinutesProgressed;

        IProgram IAiring.Program => DecoratedObject.Program;

        IChannel IAiring.Channel => DecoratedObject.Channel;

        IAiring IAiring.Previous => DecoratedObject.Previous;

        IAiring IAiring.Next => DecoratedObject.Next;

        bool IAiring.IsAiringNow => DecoratedObject.IsAiringNow;

        bool? IAiring.CanScheduleForRecording => DecoratedObject.CanScheduleForRecording;

        bool? IAiring.CanUnscheduleForRecording => DecoratedObject.CanUnscheduleForRecording;

        bool? IAiring.CanScheduleForSeriesRecording => DecoratedObject.CanScheduleForSeriesRecording;

        bool? IAiring.CanUnscheduleForSeriesRecording => DecoratedObject.CanUnscheduleForSeriesRecording;

        bool? IAiring.CanWatch => DecoratedObject.CanWatch;

        bool? IAiring.CanWatchOnTV => DecoratedObject.CanWatchOnTV;

        bool? IAiring.CanReplay => DecoratedObject.CanReplay;

        bool? IAiring.IsEligibleForReplay => DecoratedObject.IsEligibleForReplay;

        DateTime? IAiring.ReplayableUntil => DecoratedObject.ReplayableUntil;

        bool? IAiring.CanReplayOnTV => DecoratedObject.CanReplayOnTV;

        bool? IAiring.IsScheduledForRecording
        {
            get { return DecoratedObject.IsScheduledForRecording; }
            set { DecoratedObject.IsScheduledForRecording = value; }
        }

        bool? IAiring.IsScheduledForSeriesRecording
        {
            get { return DecoratedObject.IsScheduledForSeriesRecording; }
            set { DecoratedObject.IsScheduledForSeriesRecording = value; }
        }

        System.Threading.Tasks.Task IAiring.RequestStatusRefresh() => DecoratedObject.RequestStatusRefresh();

        bool IAiring.BelongsToChannel(IChannel channel) => DecoratedObject.BelongsToChannel(channel);

        /// <summary>
        /// This is an ordinal, case-sensitive comparison. A null Id returns false even for a null
        /// argument.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => Id?.Equals(other) == true;
    }

    public class AppSwimLaneItem : ISwimLaneItem
    {
        public string Ref { get; set; }

        public AppSwimLaneItem()
        {
        }
    }

    public class BannerSwimLaneItem : ISwimLaneItem
    {
        public Uri Image { get; set; }

        public Uri Action { get; set; }

        public string Text { get; set; }

        public BannerSwimLaneItem()
        {
        }
    }

    public class CategorySwimLaneItem : ISwimLaneItem
    {
        public string Ref { get; set; }

        public CategorySwimLaneItem()
        {
        }
    }

    /// <summary>
    /// Uses the same weak forwarding scheme as AiringSwimLaneItem. Every IChannel member here is
    /// read-only, so the wrapper never changes the channel.
    /// </summary>
    public class ChannelSwimLaneItem : IChannel, ISwimLaneItem, IDecoratorPattern<IChannel>
    {
        public ChannelSwimLaneItem(IChannel channel)
        {
            DecoratedObject = channel ?? throw new ArgumentNullException(nameof(channel));
            SubscribeEvents();
        }

        ~ChannelSwimLaneItem()
        {
            // Removes the exact delegate stored at construction; if the wrapper is unreachable, no
            // channel event still points at it strongly.
            UnSubscribeEvents();
        }

        private PropertyChangedEventHandler _propertyChangedForwarder;

        private static PropertyChangedEventHandler CreateForwarder(WeakReference<ChannelSwimLaneItem> weakSelf)
        {
            // The channel's event holds only this weak reference, so the channel alone does not
            // keep the wrapper alive.
            return (s, e) => { if (weakSelf.TryGetTarget(out var self)) self.DecoratedObject_PropertyChanged(s, e); };
        }

        protected virtual void UnSubscribeEvents()
        {
            DecoratedObject.PropertyChanged -= _propertyChangedForwarder;
        }

        protected virtual void SubscribeEvents()
        {
            _propertyChangedForwarder = CreateForwarder(new WeakReference<ChannelSwimLaneItem>(this));
            DecoratedObject.PropertyChanged += _propertyChangedForwarder;
        }

        protected virtual void DecoratedObject_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            // Listeners receive this wrapper as sender, not the channel.
            PropertyChanged?.Invoke(this, args);
        }

        public IChannel DecoratedObject { get; }

        protected virtual event PropertyChangedEventHandler PropertyChanged;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;

        /// <summary>
        /// Requires the channel to implement the string IIdentifiable interface, or the cast
        /// throws.
        /// </summary>
        protected virtual string Id => ((Bellelin.Core.Identification.IIdentifiable<string>)DecoratedObject).Id;

        string IChannel.Name => DecoratedObject.Name;

        string IChannel.Language => DecoratedObject.Language;

        bool IChannel.IsBroadcastEnabled => DecoratedObject.IsBroadcastEnabled;

        bool IChannel.IsBroadcastOnTVEnabled => DecoratedObject.IsBroadcastOnTVEnabled;

        bool IChannel.IsHDEnabled => DecoratedObject.IsHDEnabled;

        bool IChannel.IsNPVREnabled => DecoratedObject.IsNPVREnabled;

        bool IChannel.IsReplayEnabled => DecoratedObject.IsReplayEnabled;

        TimeSpan IChannel.ReplayWindow => DecoratedObject.ReplayWindow;

        bool? IChannel.IsUserTVSubscribedChannel => DecoratedObject.IsUserTVSubscribedChannel;

        int? IChannel.UsersTVDisplayNumber => DecoratedObject.UsersTVDisplayNumber;

        bool? IChannel.IsUserCPDSubscribedChannel => DecoratedObject.IsUserCPDSubscribedChannel;

        bool? IChannel.IsUserCPDNPVRSubscribedChannel => DecoratedObject.IsUserCPDNPVRSubscribedChannel;

        bool? IChannel.IsUserCPDReplaySubscribedChannel => DecoratedObject.IsUserCPDReplaySubscribedChannel;

        bool? IChannel.IsUserCPDReplayPlusSubscribedChannel => DecoratedObject.IsUserCPDReplayPlusSubscribedChannel;

        List<IRank> IChannel.Ranks => DecoratedObject.Ranks;

        List<string> IChannel.Categories => DecoratedObject.Categories;

        Uri IChannel.LogoImageUrl => DecoratedObject.LogoImageUrl;

        IReadOnlyCollection<Bellelin.API.ImageSource> IChannel.LogoImageSources => DecoratedObject.LogoImageSources;

        ChannelSubType IChannel.SubTypeOfChannel => DecoratedObject.SubTypeOfChannel;

        IAiring IChannel.CurrentAiring => DecoratedObject.CurrentAiring;

        bool? IChannel.IsBabyContentWarningRequired => DecoratedObject.IsBabyContentWarningRequired;

        /// <summary>
        /// The nullable cancellation token is passed through unchanged, and the channel's own task
        /// is returned.
        /// </summary>
        System.Threading.Tasks.Task<IChannelType> IChannel.GetChannelType(System.Threading.CancellationToken? cancellationToken) => DecoratedObject.GetChannelType(cancellationToken);

        System.Threading.Tasks.Task<IAiring> IChannel.GetCurrentAiring(System.Threading.CancellationToken? cancellationToken) => DecoratedObject.GetCurrentAiring(cancellationToken);

        bool IEquatable<string>.Equals(string other) => Id?.Equals(other) == true;
    }

    public class NavigationSwimLaneItem : ISwimLaneItem
    {
        public NavigationSwimLaneItemNavigationType NavigationType { get; }
        public string ContentItemId { get; }

        public NavigationSwimLaneItem(
            NavigationSwimLaneItemNavigationType navigationType,
            string contentItemId = null)
        {
            NavigationType = navigationType;
            // contentItemId is optional and stays null when omitted; both values are fixed after
            // construction.
            ContentItemId = contentItemId;
        }
    }

    /// <summary>
    /// Carries no data; its type alone identifies the item.
    /// </summary>
    public class PIPSwimLaneItem : ISwimLaneItem
    {
        public PIPSwimLaneItem()
        {
        }
    }

    /// <summary>
    /// Unlike the other wrappers, DecoratedObject is protected here and reachable from outside only
    /// through IDecoratorPattern&lt;IRecording&gt;.
    /// </summary>
    public class RecordingSwimLaneItem : IRecording, ISwimLaneItem, IDecoratorPattern<IRecording>, ILastViewedPositionModel
    {
        public RecordingSwimLaneItem(IRecording recording)
        {
            // Null is rejected before the virtual SubscribeEvents dereferences the recording.
            DecoratedObject = recording ?? throw new ArgumentNullException(nameof(recording));
            SubscribeEvents();
        }

        ~RecordingSwimLaneItem()
        {
            // Removes the forwarder stored by SubscribeEvents once the wrapper itself is
            // unreachable.
            UnSubscribeEvents();
        }

        private PropertyChangedEventHandler _propertyChangedForwarder;

        private static PropertyChangedEventHandler CreateForwarder(WeakReference<RecordingSwimLaneItem> weakSelf)
        {
            // Static, so the lambda holds only the weak reference; the recording's event therefore
            // cannot keep the wrapper alive.
            return (s, e) => { if (weakSelf.TryGetTarget(out var self)) self.DecoratedObject_PropertyChanged(s, e); };
        }

        protected virtual void UnSubscribeEvents()
        {
            DecoratedObject.PropertyChanged -= _propertyChangedForwarder;
        }

        protected virtual void SubscribeEvents()
        {
            _propertyChangedForwarder = CreateForwarder(new WeakReference<RecordingSwimLaneItem>(this));
            DecoratedObject.PropertyChanged += _propertyChangedForwarder;
        }

        protected virtual void DecoratedObject_PropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
        }

        /// <summary>
        /// An override changes what SubscribeEvents, UnSubscribeEvents and every forwarded member
        /// read.
        /// </summary>
        protected virtual IRecording DecoratedObject { get; }

        protected virtual event PropertyChangedEventHandler PropertyChanged;

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { PropertyChanged += value; }
            remove { PropertyChanged -= value; }
        }

        string Bellelin.Core.Identification.IIdentifiable<string>.Id => Id;

        /// <summary>
        /// Requires the recording to implement the string IIdentifiable interface, or the cast
        /// throws.
        /// </summary>
        protected virtual string Id => ((Bellelin.Core.Identification.IIdentifiable<string>)DecoratedObject).Id;

        string IRecording.UserId => DecoratedObject.UserId;

        string IRecording.SeriesId => DecoratedObject.SeriesId;

        DateTime IRecording.Start => DecoratedObject.Start;

        DateTime IRecording.End => DecoratedObject.End;

        long IRecording.RuntimeMilliseconds => DecoratedObject.RuntimeMilliseconds;

        DateTime? IRecording.AvailableUntil => DecoratedObject.AvailableUntil;

        TimeSpan? ILastViewedPositionModel.LastViewedPosition
        {
            get { return ((ILastViewedPositionModel)DecoratedObject).LastViewedPosition; }
            // Writes go to the recording through the same cast, so a recording without
            // ILastViewedPositionModel throws InvalidCastException.
            set { ((ILastViewedPositionModel)DecoratedObject).LastViewedPosition = value; }
        }

        LTCType IRecording.LTCType
        {
            get { return DecoratedObject.LTCType; }
            // This setter and the one for Airing write through to the recording; the wrapper keeps
            // no copy.
            set { DecoratedObject.LTCType = value; }
        }

        string IRecording.AiringId => DecoratedObject.AiringId;

        IAiring IRecording.Airing
        {
            get { return DecoratedObject.Airing; }
            set { DecoratedObject.Airing = value; }
        }

        bool? IRecording.IsAvailable => DecoratedObject.IsAvailable;

        int IRecording.RuntimeMinutes => DecoratedObject.RuntimeMinutes;

        int IRecording.NumberOfMinutesPassed => DecoratedObject.NumberOfMinutesPassed;

        int IRecording.ProgramNumberOfMinutesPassed => DecoratedObject.ProgramNumberOfMinutesPassed;

        int? IRecording.RemainingDaysAvailable => DecoratedObject.RemainingDaysAvailable;

        double IRecording.PercentageCompleted => DecoratedObject.PercentageCompleted;

        bool? IRecording.IsRecordingPlanned => DecoratedObject.IsRecordingPlanned;

        bool? IRecording.IsRecordingStarted => DecoratedObject.IsRecordingStarted;

        bool? IRecording.IsRecordingNow => DecoratedObject.IsRecordingNow;

        bool? IRecording.IsRecordingFinished => DecoratedObject.IsRecordingFinished;

        bool? IRecording.CanWatch => DecoratedObject.CanWatch;

        bool? IRecording.CanWatchOnTV => DecoratedObject.CanWatchOnTV;

        bool? IRecording.IsPartOfSeriesOrGrouping => DecoratedObject.IsPartOfSeriesOrGrouping;

        /// <summary>
        /// This explicit implementation is the only public route to the wrapped recording.
        /// </summary>
        IRecording IDecoratorPattern<IRecording>.DecoratedObject => DecoratedObject;

        bool? IRecording.Watchable => DecoratedObject.Watchable;

        System.Threading.Tasks.Task IRecording.RequestStatusRefresh() => DecoratedObject.RequestStatusRefresh();

        /// <summary>
        /// This is an ordinal, case-sensitive comparison. A null Id returns false for every
        /// argument.
        /// </summary>
        bool IEquatable<string>.Equals(string other) => Id?.Equals(other) == true;
    }
}

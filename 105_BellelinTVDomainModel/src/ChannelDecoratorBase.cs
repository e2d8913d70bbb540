namespace Bellelin.TV.DomainModel
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Threading;
	using System.Threading.Tasks;
	using Bellelin.API;
	using Bellelin.Core.DecoratorPattern;
	using Bellelin.DeviceManagement;
	using Bellelin.TV.DataModel;

	/// <summary>
	/// A base class for a <see cref="IChannel" /> decorator
	/// </summary>
	public abstract class ChannelDecoratorBase : ChannelBase, IDecorator<IChannel>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ChannelDecoratorBase" /> class.
		/// </summary>
		/// <param name="decoratedObject">The decorated object.</param>
		public ChannelDecoratorBase(IChannel decoratedObject)
		{
			// The null check must run before the subscription below, or a null argument would fail
			// with a NullReferenceException instead.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

			// Change notifications from the wrapped channel are raised again from this decorator
			// under the same property name. Listeners on the decorator then see the inner
			// channel's changes. The handler reaches the decorator only through a weak reference, so
			// the wrapped channel does not keep the decorator alive and the finalizer can run.
			var weakSelf = new WeakReference<ChannelDecoratorBase>(this);
			_DecoratingPropertyChangedForwarder = (s, e) => { if (weakSelf.TryGetTarget(out var self)) self.HandleDecoratingPropertyChanged(s, e); };
			DecoratedObject.PropertyChanged += _DecoratingPropertyChangedForwarder;
		}

		/// <summary>
		/// Finalizes an instance of the <see cref="ChannelDecoratorBase"/> class.
		/// </summary>
		~ChannelDecoratorBase()
		{
			// The finalizer also runs when the constructor threw before the field was set, so the
			// field can still be null here.
			if (DecoratedObject != null)
			{
				// This detaches the handler added in the constructor.
				DecoratedObject.PropertyChanged -= _DecoratingPropertyChangedForwarder;
			}
		}

		#endregion Constructors

		#region DecoratedObject

		/// <summary>
		/// Gets the decorated object.
		/// </summary>
		protected virtual IChannel DecoratedObject { get; }

		private readonly PropertyChangedEventHandler _DecoratingPropertyChangedForwarder;

		/// <summary>
		/// Handles the decorating property changed event to correctly notify the decorated property changed subscribers.
		/// </summary>
		/// <param name="sender">The decorated object.</param>
		/// <param name="args">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
		protected virtual void HandleDecoratingPropertyChanged(object sender, PropertyChangedEventArgs args)
			=> OnPropertyChanged(args.PropertyName);

		#endregion DecoratedObject

		#region Overrides

		#region Properties

		/// <summary>
		/// Gets the name of the channel.
		/// </summary>
		protected override string Name => DecoratedObject.Name;

		/// <summary>
		/// Gets the language of the channel.
		/// </summary>
		protected override string Language => DecoratedObject.Language;

		/// <summary>
		/// Gets the current flag if the channel is allowed for normal broadcast
		/// </summary>
		protected override bool IsBroadcastEnabled => DecoratedObject.IsBroadcastEnabled;

		/// <summary>
		/// Gets the current flag if the channel is allowed for normal broadcast on TV
		/// </summary>
		protected override bool IsBroadcastOnTVEnabled => DecoratedObject.IsBroadcastOnTVEnabled;

		/// <summary>
		/// Gets/sets the current flag if the channel is a HD channel
		/// </summary>
		protected override bool IsHDEnabled => DecoratedObject.IsHDEnabled;

		/// <summary>
		/// Gets/sets the current flag if the channel is againa  channel that has nPVR enabled
		/// </summary>
		protected override bool IsNPVREnabled => DecoratedObject.IsNPVREnabled;

		/// <summary>
		/// Gets/sets the current flag if the channel is a channel that has nPVR playout enabled
		/// </summary>
		protected override bool IsNPVRPlayoutEnabled => DecoratedObject.IsNPVRPlayoutEnabled;

		/// <summary>
		/// Gets/sets the current flag if the channel is a channel that has Replay enabled
		/// </summary>
		protected override bool IsReplayEnabled => DecoratedObject.IsReplayEnabled;

		/// <summary>
		/// Gets/Sets the Replay Window for time availability from Channel Information (Time Ref: 504211 xml)
		/// </summary>
		protected override TimeSpan ReplayWindow => DecoratedObject.ReplayWindow;

		/// <summary>
		/// Gets the flag if BabyContentWarning is required for the user
		/// </summary>
		protected override bool? IsBabyContentWarningRequired => DecoratedObject.IsBabyContentWarningRequired;

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed channel of the subscriber in TV
		/// </summary>
		protected override bool? IsUserTVSubscribedChannel => DecoratedObject.IsUserTVSubscribedChannel;

		/// <summary>
		/// Gets the users TV display number of the channel.
		/// If this is not present the channel is not available for TV.
		/// (In ClientAPI, not present = -1)
		/// </summary>
		protected override int? UsersTVDisplayNumber => DecoratedObject.UsersTVDisplayNumber;

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed channel of the subscriber in CPD
		/// </summary>
		protected override bool? IsUserCPDSubscribedChannel => DecoratedObject.IsUserCPDSubscribedChannel;

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed NPVR channel of the subscriber in CPD
		/// </summary>
		protected override bool? IsUserCPDNPVRSubscribedChannel => DecoratedObject.IsUserCPDNPVRSubscribedChannel;

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed Replay channel of the subscriber in CPD
		/// </summary>
		protected override bool? IsUserCPDReplaySubscribedChannel => DecoratedObject.IsUserCPDReplaySubscribedChannel;

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed Replay Plus channel of the subscriber in CPD
		/// </summary>
		protected override bool? IsUserCPDReplayPlusSubscribedChannel => DecoratedObject.IsUserCPDReplayPlusSubscribedChannel;

		/// <summary>
		/// Gets the ranks of the channel.
		/// </summary>
		protected override List<IRank> Ranks => DecoratedObject.Ranks;

		/// <summary>
		/// Gets or sets the categories of a channel.
		/// </summary>
		protected override List<string> Categories => DecoratedObject.Categories;

		/// <summary>
		/// Gets the logo image Url
		/// </summary>
		protected override Uri LogoImageUrl => DecoratedObject.LogoImageUrl;

		/// <summary>
		/// Gets the logo image sources
		/// </summary>
		protected override IReadOnlyCollection<ImageSource> LogoImageSources => DecoratedObject.LogoImageSources;

		/// <summary>
		/// Gets the Type of ChannelSubType of Channel
		/// </summary>
		protected override ChannelSubType SubTypeOfChannel => DecoratedObject.SubTypeOfChannel;

		/// <summary>
		/// Gets the current program on the channel. This value can be null.
		/// </summary>
		protected override IAiring CurrentAiring => DecoratedObject.CurrentAiring;

		/// <summary>
		/// Gets/Sets the Id of the content.
		/// </summary>
		protected override string Id => DecoratedObject.Id;

		#endregion

		#region Methods

		/// <summary>
		/// Checks whether the recordings of this channel can be played on a designated device
		/// </summary>
		/// <param name="deviceType">DeviceType to check</param>
		/// <param name="osType">OsType to check</param>
		/// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous request</param>
		/// <returns>Boolean indicating whether or not recordings of this channel can be played by the designated device</returns>
		protected override Task<bool> CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken)
			=> DecoratedObject.CanPlayDashRecordingOnDevice(deviceType, osType, cancellationToken);

		/// <summary>
		/// Checks whether the recordings skip advertisement feature is handled properly by a certain device or not
		/// </summary>
		/// <param name="deviceType">DeviceType to check</param>
		/// <param name="osType">OsType to check</param>
		/// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous request</param>
		/// <returns>Boolean indicating whether or not recordings of this channel can be played by the designated device with advertisement feature</returns>
		protected override Task<bool> CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken)
			=> DecoratedObject.CanSkipRecordingAdvertisementOnDevice(deviceType, osType, cancellationToken);

		/// <summary>
		/// Checks whether the <see cref="P:Bellelin.Core.Identification.IIdentifiable`1.Id" /> equals the id of another instance based on the value of its ids.
		/// </summary>
		/// <param name="other">The id to which it has to be compared.</param>
		/// <returns><c>true</c> if the instance ids equals the id of the other instance.</returns>
		protected override bool Equals(string? other)
			=> DecoratedObject.Equals(other);

		/// <summary>
		/// Gets the ChannelType of the channel, which can be on-air or app
		/// </summary>
		/// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous request</param>
		/// <returns>ChannelType</returns>
		protected override Task<IChannelType> GetChannelType(CancellationToken? cancellationToken)
			=> DecoratedObject.GetChannelType(cancellationToken);

		/// <summary>
		/// Gets the current program being broadcasted on the channel
		/// </summary>
		/// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous request</param>
		/// <returns>
		///   <see cref="IAiring" /> the channel is currently transmitting. Can be <see langword="null" /> if there is no current airing.
		/// </returns>
		protected override Task<IAiring> GetCurrentAiring(CancellationToken? cancellationToken)
			=> DecoratedObject.GetCurrentAiring(cancellationToken);

		/// <summary>
		/// Sets the current time context for <see cref="CurrentAiring" />.
		/// </summary>
		/// <param name="timeContext">Time Context to set.</param>
		protected override void SetCurrentTimeContext(DateTime? timeContext)
			=> DecoratedObject.SetCurrentTimeContext(timeContext);

		/// <summary>
		/// Sets the <see cref="IAiring" /> context. See <see cref="P:Bellelin.TV.DomainModel.ChannelDecoratorBase.CurrentAiring" />
		/// <remarks>This should either be set or <see cref="M:Bellelin.TV.DomainModel.ChannelDecoratorBase.SetCurrentTimeContext(System.Nullable{System.DateTime})" /> should be used</remarks>
		/// </summary>
		/// <param name="airingContext">The <see cref="IAiring" /> used as context for <see cref="P:Bellelin.TV.DomainModel.ChannelDecoratorBase.CurrentAiring" />.</param>
		protected override void SetCurrentAiringContext(IAiring airingContext)
			=> DecoratedObject.SetCurrentAiringContext(airingContext);

		#endregion

		#endregion Overrides

		#region IDecorator

		/// <summary>
		/// IDecorator gives callers access to the wrapped channel. It returns the same instance the
		/// overrides above read from.
		/// </summary>
		IChannel IDecorator<IChannel>.DecoratedObject => DecoratedObject;

		#endregion IDecorator
	}
}

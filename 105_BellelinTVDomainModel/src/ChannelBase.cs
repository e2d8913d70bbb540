namespace Bellelin.TV.DomainModel
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Threading;
	using System.Threading.Tasks;
	using EnumTypes;
	using Bellelin.API;
	using Bellelin.Core.Identification;
	using Bellelin.DeviceManagement;
	using DeviceType = Bellelin.DeviceManagement.DeviceType;
	using Bellelin.TV.DataModel;
	/// <summary>
	/// A base class for <see cref="IChannel"/>
	/// </summary>
	public abstract class ChannelBase : NotifyingPropertyChangedBase, IChannel
	{
		#region Properties

		/// <summary>
		/// Gets/Sets the Id of the content.
		/// </summary>
		protected abstract string Id { get; }

		/// <summary>
		/// Gets the name of the channel.
		/// </summary>
		protected abstract string Name { get; }

		/// <summary>
		/// Gets the language of the channel.
		/// </summary>
		protected abstract string Language { get; }

		/// <summary>
		/// Gets the current flag if the channel is allowed for normal broadcast
		/// </summary>
		protected abstract bool IsBroadcastEnabled { get; }

		/// <summary>
		/// Gets the current flag if the channel is allowed for normal broadcast on TV
		/// </summary>
		protected abstract bool IsBroadcastOnTVEnabled { get; }

		/// <summary>
		/// Gets/sets the current flag if the channel is a HD channel
		/// </summary>
		protected abstract bool IsHDEnabled { get; }

		/// <summary>
		/// Gets/sets the current flag if the channel is againa  channel that has nPVR enabled
		/// </summary>
		protected abstract bool IsNPVREnabled { get; }

		/// <summary>
		/// Gets/sets the current flag if the channel is a channel that has nPVR playout enabled
		/// </summary>
		protected abstract bool IsNPVRPlayoutEnabled { get; }

		/// <summary>
		/// Gets/sets the current flag if the channel is a channel that has Replay enabled
		/// </summary>
		protected abstract bool IsReplayEnabled { get; }

		/// <summary>
		/// Gets/Sets the Replay Window for time availability from Channel Information (Time Ref: 504211 xml)
		/// </summary>
		protected abstract TimeSpan ReplayWindow { get; }

		/// <summary>
		/// Gets the flag if BabyContentWarning is required for the user
		/// </summary>
		protected abstract bool? IsBabyContentWarningRequired { get; }

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed channel of the subscriber in TV
		/// </summary>
		protected abstract bool? IsUserTVSubscribedChannel { get; }

		/// <summary>
		/// Gets the users TV display number of the channel.
		/// If this is not present the channel is not available for TV.
		/// (In ClientAPI, not present = -1)
		/// </summary>
		protected abstract int? UsersTVDisplayNumber { get; }

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed channel of the subscriber in CPD
		/// </summary>
		protected abstract bool? IsUserCPDSubscribedChannel { get; }

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed NPVR channel of the subscriber in CPD
		/// </summary>
		protected abstract bool? IsUserCPDNPVRSubscribedChannel { get; }

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed Replay channel of the subscriber in CPD
		/// </summary>
		protected abstract bool? IsUserCPDReplaySubscribedChannel { get; }

		/// <summary>
		/// Gets/Sets the flag that indicates if the channel is a subscribed Replay Plus channel of the subscriber in CPD
		/// </summary>
		protected abstract bool? IsUserCPDReplayPlusSubscribedChannel { get; }

		/// <summary>
		/// Gets the ranks of the channel.
		/// </summary>
		protected abstract List<IRank> Ranks { get; }

		/// <summary>
		/// Gets or sets the categories of a channel.
		/// </summary>
		protected abstract List<string> Categories { get; }

		/// <summary>
		/// Gets the logo image Url
		/// </summary>
		protected abstract Uri LogoImageUrl { get; }

		/// <summary>
		/// Gets the logo image sources
		/// </summary>
		protected abstract IReadOnlyCollection<ImageSource> LogoImageSources { get; }

		/// <summary>
		/// Gets the Type of ChannelSubType of Channel
		/// </summary>
		protected abstract ChannelSubType SubTypeOfChannel { get; }

		/// <summary>
		/// Gets the current program on the channel. This value can be null.
		/// </summary>
		protected abstract IAiring CurrentAiring { get; }

		#endregion Properties

		#region Methods

		/// <summary>
		/// Checks whether the recordings of this channel can be played on a designated device
		/// </summary>
		/// <param name="deviceType">DeviceType to check</param>
		/// <param name="osType">OsType to check</param>
		/// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous request</param>
		/// <returns>Boolean indicating whether or not recordings of this channel can be played by the designated device</returns>
		protected abstract Task<bool> CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken);

		/// <summary>
		/// Checks whether the recordings skip advertisement feature is handled properly by a certain device or not
		/// </summary>
		/// <param name="deviceType">DeviceType to check</param>
		/// <param name="osType">OsType to check</param>
		/// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous request</param>
		/// <returns>Boolean indicating whether or not recordings of this channel can be played by the designated device with advertisement feature</returns>
		protected abstract Task<bool> CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken);

		/// <summary>
		/// Checks whether the id of this channel equals the given id.
		/// </summary>
		/// <param name="other">The id to which it has to be compared.</param>
		/// <returns><c>true</c> if the ids are equal.</returns>
		protected abstract bool Equals(string? other);

		/// <summary>
		/// Gets the ChannelType of the channel, which can be on-air or app
		/// </summary>
		/// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous request</param>
		/// <returns>ChannelType</returns>
		protected abstract Task<IChannelType> GetChannelType(CancellationToken? cancellationToken);

		/// <summary>
		/// Sets the current time context for this channel.
		/// </summary>
		/// <param name="timeContext">Time Context to set.</param>
		protected abstract void SetCurrentTimeContext(DateTime? timeContext);

		/// <summary>
		/// Sets the <see cref="IAiring" /> context. See <see cref="CurrentAiring" />
		/// <remarks>This should either be set or <see cref="SetCurrentTimeContext" /> should be used</remarks>
		/// </summary>
		/// <param name="airingContext">The <see cref="IAiring" /> used as context for <see cref="CurrentAiring" />.</param>
		protected abstract void SetCurrentAiringContext(IAiring airingContext);

		/// <summary>
		/// Gets the current program being broadcasted on the channel
		/// </summary>
		/// <param name="cancellationToken">Cancellation token that can be used to cancel the asynchronous request</param>
		/// <returns><see cref="IAiring"/> the channel is currently transmitting. Can be <see langword="null"/> if there is no current airing.</returns>
		protected abstract Task<IAiring> GetCurrentAiring(CancellationToken? cancellationToken);

		#endregion Methods

		#region Explicit Interface Implementation

		#region Properties

		/// <summary>
		/// Each IChannel member is implemented explicitly and forwards to a protected abstract
		/// member. Subclasses and decorators override the protected member, and outside code
		/// reaches the value only through IChannel.
		/// </summary>
		string IChannel.Name => Name;

		string IChannel.Language => Language;

		bool IChannel.IsBroadcastEnabled => IsBroadcastEnabled;

		bool IChannel.IsBroadcastOnTVEnabled => IsBroadcastOnTVEnabled;

		bool IChannel.IsHDEnabled => IsHDEnabled;

		bool IChannel.IsNPVREnabled => IsNPVREnabled;

		bool IChannel.IsNPVRPlayoutEnabled => IsNPVRPlayoutEnabled;

		bool IChannel.IsReplayEnabled => IsReplayEnabled;

		/// <summary>
		/// The window is passed through unchanged. No clamping or default is applied here.
		/// </summary>
		TimeSpan IChannel.ReplayWindow => ReplayWindow;

		bool? IChannel.IsBabyContentWarningRequired => IsBabyContentWarningRequired;

		bool? IChannel.IsUserTVSubscribedChannel => IsUserTVSubscribedChannel;

		/// <summary>
		/// Null is passed through as is. The documented meaning is that the channel is not
		/// available for TV, which the client API encodes as -1.
		/// </summary>
		int? IChannel.UsersTVDisplayNumber => UsersTVDisplayNumber;

		bool? IChannel.IsUserCPDSubscribedChannel => IsUserCPDSubscribedChannel;

		bool? IChannel.IsUserCPDNPVRSubscribedChannel => IsUserCPDNPVRSubscribedChannel;

		bool? IChannel.IsUserCPDReplaySubscribedChannel => IsUserCPDReplaySubscribedChannel;

		bool? IChannel.IsUserCPDReplayPlusSubscribedChannel => IsUserCPDReplayPlusSubscribedChannel;

		/// <summary>
		/// The same list instance is returned each time, not a copy. Changes made by a caller are
		/// visible through every wrapper around this channel.
		/// </summary>
		List<IRank> IChannel.Ranks => Ranks;

		List<string> IChannel.Categories => Categories;

		Uri IChannel.LogoImageUrl => LogoImageUrl;

		IReadOnlyCollection<ImageSource> IChannel.LogoImageSources => LogoImageSources;

		ChannelSubType IChannel.SubTypeOfChannel => SubTypeOfChannel;

		/// <summary>
		/// Null is a valid value when nothing is currently airing.
		/// </summary>
		IAiring IChannel.CurrentAiring => CurrentAiring;

		#endregion Properties

		#region Methods

		/// <summary>
		/// Cancellation tokens are nullable throughout. A null token is forwarded untouched, and
		/// each implementation decides what it means.
		/// </summary>
		Task<bool> IChannel.CanPlayDashRecordingOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken)
			=> CanPlayDashRecordingOnDevice(deviceType, osType, cancellationToken);

		Task<bool> IChannel.CanSkipRecordingAdvertisementOnDevice(DeviceType deviceType, OSType osType, CancellationToken? cancellationToken)
			=> CanSkipRecordingAdvertisementOnDevice(deviceType, osType, cancellationToken);

		#endregion Methods

		#region Equals

		/// <summary>
		/// Equality here is against an id string, not another channel.
		/// </summary>
		bool IEquatable<string>.Equals(string? other)
			=> Equals(other);

		#endregion Equals

		#region NotifyingPropertyChanged

		/// <summary>
		/// Subscriptions made through INotifyPropertyChanged are added to the base class event.
		/// Notifications raised by OnPropertyChanged therefore reach them.
		/// </summary>
		event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
		{
			add => PropertyChanged += value;

			remove => PropertyChanged -= value;
		}

		#endregion

		#region GetChannelType

		Task<IChannelType> IChannel.GetChannelType(CancellationToken? cancellationToken)
			=> GetChannelType(cancellationToken);

		#endregion GetChannelType

		#region Airing and Time Contexts

		/// <summary>
		/// The channel id is exposed only through IIdentifiable&lt;string&gt;, via this explicit
		/// member.
		/// </summary>
		string IIdentifiable<string>.Id => Id;

		Task<IAiring> IChannel.GetCurrentAiring(CancellationToken? cancellationToken)
			=> GetCurrentAiring(cancellationToken);

		/// <summary>
		/// The time context and the airing context are two alternative ways to decide
		/// CurrentAiring. Implementations choose which one wins.
		/// </summary>
		void IChannel.SetCurrentTimeContext(DateTime? currentTimeContext)
			=> SetCurrentTimeContext(currentTimeContext);

		void IChannel.SetCurrentAiringContext(IAiring currentAiringContext)
			=> SetCurrentAiringContext(currentAiringContext);

		#endregion // Airing and Time Contexts

		#endregion // Explicit Interface Implementation
	}
}

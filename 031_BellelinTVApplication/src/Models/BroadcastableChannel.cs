/*
 * Wraps another channel and reports IsBroadcastEnabled as true whatever the wrapped channel says.
 * Every other IChannel member, the Id, equality and the PropertyChanged event are forwarded
 * unchanged to the wrapped channel. All members are explicit interface implementations, so they
 * are reached only through an IChannel (or related interface) reference.
 */
using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Models
{
    public class BroadcastableChannel : IChannel
    {
        /// <summary>
        /// Virtual, so a subclass can return another channel, and every forwarded member then reads
        /// from that channel instead.
        /// </summary>
        protected virtual IChannel DecoratedChannel { get; }

        public BroadcastableChannel(IChannel decoratedChannel)
        {
            // Rejecting null here means no forwarding member has to guard against a missing
            // wrapped channel.
            DecoratedChannel = decoratedChannel ?? throw new ArgumentNullException(nameof(decoratedChannel));
        }

        /// <summary>
        /// This is the only value not taken from the wrapped channel; IsBroadcastOnTVEnabled below
        /// is still forwarded.
        /// </summary>
        bool IChannel.IsBroadcastEnabled => true;

        /// <summary>
        /// Lets callers unwrap this decorator and reach the original channel.
        /// </summary>
        IChannel IDecoratorPattern<IChannel>.DecoratedObject => DecoratedChannel;

        /// <summary>
        /// Handlers are attached straight to the wrapped channel, and this wrapper never raises the
        /// event itself, so listeners receive whatever sender the wrapped channel passes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add => DecoratedChannel.PropertyChanged += value;
            remove => DecoratedChannel.PropertyChanged -= value;
        }

        string IChannel.Name => DecoratedChannel.Name;

        string IChannel.Language => DecoratedChannel.Language;

        bool IChannel.IsBroadcastOnTVEnabled => DecoratedChannel.IsBroadcastOnTVEnabled;

        bool IChannel.IsHDEnabled => DecoratedChannel.IsHDEnabled;

        bool IChannel.IsNPVREnabled => DecoratedChannel.IsNPVREnabled;

        bool IChannel.IsReplayEnabled => DecoratedChannel.IsReplayEnabled;

        TimeSpan IChannel.ReplayWindow => DecoratedChannel.ReplayWindow;

        bool? IChannel.IsBabyContentWarningRequired => DecoratedChannel.IsBabyContentWarningRequired;

        bool? IChannel.IsUserTVSubscribedChannel => DecoratedChannel.IsUserTVSubscribedChannel;

        int? IChannel.UsersTVDisplayNumber => DecoratedChannel.UsersTVDisplayNumber;

        bool? IChannel.IsUserCPDSubscribedChannel => DecoratedChannel.IsUserCPDSubscribedChannel;

        bool? IChannel.IsUserCPDNPVRSubscribedChannel => DecoratedChannel.IsUserCPDNPVRSubscribedChannel;

        bool? IChannel.IsUserCPDReplaySubscribedChannel => DecoratedChannel.IsUserCPDReplaySubscribedChannel;

        bool? IChannel.IsUserCPDReplayPlusSubscribedChannel => DecoratedChannel.IsUserCPDReplayPlusSubscribedChannel;

        List<IRank> IChannel.Ranks => DecoratedChannel.Ranks;

        List<string> IChannel.Categories => DecoratedChannel.Categories;

        Uri IChannel.LogoImageUrl => DecoratedChannel.LogoImageUrl;

        IReadOnlyCollection<ImageSource> IChannel.LogoImageSources => DecoratedChannel.LogoImageSources;

        ChannelSubType IChannel.SubTypeOfChannel => DecoratedChannel.SubTypeOfChannel;

        IAiring IChannel.CurrentAiring => DecoratedChannel.CurrentAiring;

        string IIdentifiable<string>.Id => DecoratedChannel.Id;

        /// <summary>
        /// The wrapped task is returned as is, so its result, exceptions and cancellation reach the
        /// caller unchanged.
        /// </summary>
        Task<IAiring> IChannel.GetCurrentAiring(CancellationToken? cancellationToken)
        {
            return DecoratedChannel.GetCurrentAiring(cancellationToken);
        }

        Task<IChannelType> IChannel.GetChannelType(CancellationToken? cancellationToken)
        {
            return DecoratedChannel.GetChannelType(cancellationToken);
        }

        /// <summary>
        /// Equality against a string is decided entirely by the wrapped channel.
        /// </summary>
        bool IEquatable<string>.Equals(string other)
        {
            return DecoratedChannel.Equals(other);
        }
    }
}

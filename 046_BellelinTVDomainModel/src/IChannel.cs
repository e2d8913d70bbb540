/*
 * Describes a TV channel through read-only properties: broadcast, recording, replay and
 * subscription flags, display number, ranks, logos and sub-type. It also offers asynchronous
 * lookups of the channel's current airing and its channel type.
 */
using Bellelin.API;
using Bellelin.Core.Identification;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Models an individual television channel.
    /// </summary>
    public interface IChannel : IBaseDomainModel, INotifyPropertyChanged, IIdentifiable, IEquatable<string>, IShowCaseable
    {
        string Name { get; }
        string Language { get; }
        bool IsBroadcastEnabled { get; }
        bool IsBroadcastOnTVEnabled { get; }
        bool IsHDEnabled { get; }
        bool IsNPVREnabled { get; }
        bool IsReplayEnabled { get; }
        TimeSpan ReplayWindow { get; }
        /// <summary>
        /// These flags and the display number are nullable, so callers must handle null separately
        /// from false or zero.
        /// </summary>
        bool? IsBabyContentWarningRequired { get; }
        bool? IsUserTVSubscribedChannel { get; }
        int? UsersTVDisplayNumber { get; }
        bool? IsUserCPDSubscribedChannel { get; }
        bool? IsUserCPDNPVRSubscribedChannel { get; }
        bool? IsUserCPDReplaySubscribedChannel { get; }
        bool? IsUserCPDReplayPlusSubscribedChannel { get; }
        List<IRank> Ranks { get; }
        List<string> Categories { get; }
        Uri LogoImageUrl { get; }
        IReadOnlyCollection<ImageSource> LogoImageSources { get; }
        ChannelSubType SubTypeOfChannel { get; }

        /// <summary>
        /// Property form of the current airing; GetCurrentAiring fetches it asynchronously.
        /// </summary>
        IAiring CurrentAiring { get; }

        /// <summary>
        /// The token is a nullable parameter that defaults to null, so callers may omit it.
        /// </summary>
        Task<IAiring> GetCurrentAiring(System.Nullable<System.Threading.CancellationToken> cancellationToken = null);
        Task<IChannelType> GetChannelType(System.Nullable<System.Threading.CancellationToken> cancellationToken = null);
    }
}

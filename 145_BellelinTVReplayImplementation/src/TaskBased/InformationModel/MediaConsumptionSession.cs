/*
 * Holds the immutable facts of one media consumption session: the account, broadcast, channel, the
 * client and network used, the entitlements, the streaming resource, two optional timestamps and a
 * session flag. Every value is set once in the constructor and read through explicit
 * IMediaConsumptionSession members. Equality against a session identifier compares the underlying
 * identifier values.
 */
using System;
using Bellelin.TV.Model;
using Bellelin.Core.Identification;
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.Implementation.TaskBased.InformationModel
{
    /// <summary>
    /// Has no setters, so a session never changes after it is constructed.
    /// </summary>
    internal class MediaConsumptionSession : IMediaConsumptionSession
    {
        private readonly AccountIdentifier _AccountId;
        private readonly BroadcastIdentifier _BroadcastId;
        private readonly ChannelIdentifier _ChannelId;
        private readonly ClientType _ClientTypeUsedAtMediaConsumption;
        private readonly NetworkType _NetworkTypeUsedAtMediaConsumption;
        private readonly ClientIdentifier _ClientIdUsedAtMediaConsumption;
        /// <summary>
        /// Nullable: the constructor accepts null here without any check.
        /// </summary>
        private readonly DateTime? _SignalUsageBefore;
        private readonly IAccountEntitlements _Entitlements;
        private readonly MediaConsumptionSessionIdentifier _Id;
        private readonly IStreamingResource _StreamingResource;
        /// <summary>
        /// Nullable, like _SignalUsageBefore, and it may also be absent.
        /// </summary>
        private readonly DateTime? _StartOfBroadcast;
        private readonly Boolean _IsCscSession;

        /// <summary>
        /// The constructor null-checks seven arguments: id, account, broadcast, channel, client id,
        /// entitlements and streaming resource. Each throws ArgumentNullException with its own
        /// name. The client type, network type, both timestamps and the flag are stored without any
        /// check.
        /// </summary>
        public MediaConsumptionSession(MediaConsumptionSessionIdentifier id, AccountIdentifier accountId, BroadcastIdentifier broadcastId, ChannelIdentifier channelId, ClientType clientTypeUsedAtMediaConsumption, NetworkType networkTypeUsedAtMediaConsumption, ClientIdentifier clientIdUsedAtMediaConsumption, DateTime? signalUsageBefore, IAccountEntitlements entitlements, IStreamingResource streamingResource, DateTime? startOfBroadcast, Boolean isCscSession)
        {
            _Id = id ?? throw new ArgumentNullException(nameof(id));
            _AccountId = accountId ?? throw new ArgumentNullException(nameof(accountId));
            _BroadcastId = broadcastId ?? throw new ArgumentNullException(nameof(broadcastId));
            _ChannelId = channelId ?? throw new ArgumentNullException(nameof(channelId));
            _ClientTypeUsedAtMediaConsumption = clientTypeUsedAtMediaConsumption;
            _NetworkTypeUsedAtMediaConsumption = networkTypeUsedAtMediaConsumption;
            _ClientIdUsedAtMediaConsumption = clientIdUsedAtMediaConsumption ?? throw new ArgumentNullException(nameof(clientIdUsedAtMediaConsumption));
            _SignalUsageBefore = signalUsageBefore;
            _Entitlements = entitlements ?? throw new ArgumentNullException(nameof(entitlements));
            _StreamingResource = streamingResource ?? throw new ArgumentNullException(nameof(streamingResource));
            _StartOfBroadcast = startOfBroadcast;
            _IsCscSession = isCscSession;
        }

        #region Equality operations

        /// <summary>
        /// Returns false for a null identifier. Otherwise it compares _Id.Value with other.Value
        /// through Equals, so two distinct identifier objects with equal values count as equal.
        /// </summary>
        private Boolean Equals(MediaConsumptionSessionIdentifier other)
        {
            // Casting to object forces a reference null test, so no == operator defined on the
            // identifier type takes part in it.
            return (object)other != null && _Id.Value.Equals(other.Value);
        }

        #endregion

        #region IMediaConsumptionSession Members

        AccountIdentifier IMediaConsumptionSession.AccountId => _AccountId;
        BroadcastIdentifier IMediaConsumptionSession.BroadcastId => _BroadcastId;
        ChannelIdentifier IMediaConsumptionSession.ChannelId => _ChannelId;
        DateTime? IMediaConsumptionSession.SignalUsageBefore => _SignalUsageBefore;
        IAccountEntitlements IMediaConsumptionSession.Entitlements => _Entitlements;
        /// <summary>
        /// Implements IIdentifiable's Id, which is the value the equality methods compare against.
        /// </summary>
        MediaConsumptionSessionIdentifier IIdentifiable<MediaConsumptionSessionIdentifier>.Id => _Id;
        ClientType IMediaConsumptionSession.ClientTypeUsedAtMediaConsumption => _ClientTypeUsedAtMediaConsumption;
        NetworkType IMediaConsumptionSession.NetworkTypeUsedAtMediaConsumption => _NetworkTypeUsedAtMediaConsumption;
        ClientIdentifier IMediaConsumptionSession.ClientIdUsedAtMediaConsumption => _ClientIdUsedAtMediaConsumption;
        IStreamingResource IMediaConsumptionSession.StreamingResource => _StreamingResource;
        DateTime? IMediaConsumptionSession.StartOfBroadcast => _StartOfBroadcast;
        Boolean IMediaConsumptionSession.IsCscSession => _IsCscSession;

        #endregion

        #region IEquatable Members

        /// <summary>
        /// The only public path to the identifier comparison. Object.Equals(object) is not
        /// overridden in this class, so comparing two sessions as objects falls back to reference
        /// equality.
        /// </summary>
        Boolean IEquatable<MediaConsumptionSessionIdentifier>.Equals(MediaConsumptionSessionIdentifier other) => Equals(other);

        #endregion
    }
}

/*
 * One opened replay session: which account watches which broadcast on which channel, and the
 * client, client type and network type used. It also holds the streaming resource handed out, the
 * account's entitlements and whether it is a CSC session. SignalUsageBefore and StartOfBroadcast
 * may both be null.
 */
using System;
using Bellelin.Core.Identification;
using Bellelin.TV.Model;

namespace Bellelin.TVReplay.API.InformationModel
{
    public interface IMediaConsumptionSession : IIdentifiable<MediaConsumptionSessionIdentifier>
    {
        AccountIdentifier AccountId { get; }
        BroadcastIdentifier BroadcastId { get; }
        ChannelIdentifier ChannelId { get; }
        ClientType ClientTypeUsedAtMediaConsumption { get;  }
        NetworkType NetworkTypeUsedAtMediaConsumption { get;  }
        ClientIdentifier ClientIdUsedAtMediaConsumption { get; }
        IStreamingResource StreamingResource { get; }
        DateTime? SignalUsageBefore { get; }
        IAccountEntitlements Entitlements { get; }
        DateTime? StartOfBroadcast { get; }
        bool IsCscSession { get; }
    }
}

/*
 * Request to open a live TV session for the current client, naming both an account and a channel.
 * Both values are required and are exposed through explicit interface members backed by protected
 * virtual getters.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.OpenLiveTvSessionForCurrentClient;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.OpenLiveTvSessionForCurrentClient
{
    public class RequestModel
    :
    IRequestModel
    {
        #region Constructors
        public RequestModel(
            AccountIdentifier accountId,
            ChannelIdentifier channelId)
        {
            // The account is checked before the channel, so when both are null the exception names
            // accountId.
            AccountId =
                accountId
                ??
                throw new ArgumentNullException(nameof(accountId));
            ChannelId =
                channelId
                ??
                throw new ArgumentNullException(nameof(channelId));
        }
        #endregion
        #region Implementation of interfaces
        protected virtual AccountIdentifier AccountId { get; }
        protected virtual ChannelIdentifier ChannelId { get; }
        AccountIdentifier IRequestModel.AccountId => AccountId;
        ChannelIdentifier IRequestModel.ChannelId => ChannelId;
        #endregion
    }
}

/*
 * Request for the channels an account is entitled to, combining a required account identifier with
 * an optional client type and network type for media consumption. Each value is set once by the
 * constructor and surfaced through explicit interface members backed by protected virtual getters.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetEntitledChannels;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetEntitledChannels
{
    public class RequestModel
    :
    IRequestModel
    {
        #region Constructors
        public RequestModel(
            AccountIdentifier accountId,
            ClientType? usedClientTypeAtMediaConsumption = null,
            NetworkType? usedNetworkTypeAtMediaConsumption = null)
        {
            // The account identifier is mandatory: null throws ArgumentNullException before the
            // optional values are assigned.
            AccountId =
                accountId
                ??
                throw new ArgumentNullException(nameof(accountId));
            // Both optional values are stored unchecked and may remain null.
            ClientTypeUsedAtMediaConsumption =
                usedClientTypeAtMediaConsumption;
            NetworkTypeUsedAtMediaConsumption =
                usedNetworkTypeAtMediaConsumption;
        }
        #endregion
        #region Implementation of interfaces
        protected virtual AccountIdentifier AccountId { get; }
        protected virtual ClientType? ClientTypeUsedAtMediaConsumption { get; }
        protected virtual NetworkType? NetworkTypeUsedAtMediaConsumption { get; }
        AccountIdentifier IRequestModel.AccountId => AccountId;
        ClientType? IRequestModel.ClientTypeUsedAtMediaConsumption => ClientTypeUsedAtMediaConsumption;
        NetworkType? IRequestModel.NetworkTypeUsedAtMediaConsumption => NetworkTypeUsedAtMediaConsumption;
        #endregion
    }
}

/*
 * Immutable get-all-channels request that holds an optional client type and an optional network
 * type for media consumption. Both stay null when omitted, and neither is validated.
 */
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetAllChannels;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetAllChannels
{
    public class RequestModel
    : IRequestModel
    {
        #region Constructors
        public RequestModel(
            ClientType? usedClientTypeAtMediaConsumption = null,
            NetworkType? usedNetworkTypeAtMediaConsumption = null)
        {
            ClientTypeUsedAtMediaConsumption =
                usedClientTypeAtMediaConsumption;
            NetworkTypeUsedAtMediaConsumption =
                usedNetworkTypeAtMediaConsumption;
        }
        #endregion
        #region Implementation of interfaces
        protected virtual ClientType? ClientTypeUsedAtMediaConsumption { get; }
        protected virtual NetworkType? NetworkTypeUsedAtMediaConsumption { get; }
        /// <summary>
        /// Explicit interface members forward to the protected virtual getters, so a subclass
        /// override changes what interface callers receive.
        /// </summary>
        ClientType? IRequestModel.ClientTypeUsedAtMediaConsumption => ClientTypeUsedAtMediaConsumption;
        NetworkType? IRequestModel.NetworkTypeUsedAtMediaConsumption => NetworkTypeUsedAtMediaConsumption;
        #endregion
    }
}

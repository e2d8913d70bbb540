/*
 * Result of the IGMP rejoin-configuration query, carrying the minimum delay between rejoin
 * attempts. MulticastConfigurationCapability fills it with a constant default.
 */
using System;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetIGMPRejoinConfiguration
{
    public class ResponseModel : API.Service.Models.GetIGMPRejoinConfiguration.IResponseModel
    {
        #region Constructors
        public ResponseModel(
            TimeSpan minimumDelayBetweenRejoin)
        {
            // TimeSpan is a value type, so no null check applies, and zero or negative delays are
            // stored unchanged.
            MinimumDelayBetweenRejoin = minimumDelayBetweenRejoin;
        }
        #endregion
        #region Implementation of interfaces
        protected virtual TimeSpan MinimumDelayBetweenRejoin { get; }
        TimeSpan API.Service.Models.GetIGMPRejoinConfiguration.IResponseModel.MinimumDelayBetweenRejoin => MinimumDelayBetweenRejoin;
        #endregion
    }
}

/*
 * Successful VCAS configuration result pairing the VCAS address with a subscriber id hash. Both
 * are plain strings exposed through explicit interface members backed by protected virtual
 * getters.
 */
using System;
using Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetVCASConfiguration
{
    public class SuccessResponseModel
    :
    ISuccessResponseModel
    {
        #region Constructors
        public SuccessResponseModel(
            string vcasAddress,
            string subscriberIdHash)
        {
            // Each string is checked only for null, which throws ArgumentNullException, so empty
            // strings are accepted.
            VCASAddress =
                vcasAddress
                ??
                throw new ArgumentNullException(nameof(vcasAddress));
            // This check runs after the address check, so when both are null the exception names
            // vcasAddress.
            SubscriberIdHash =
                subscriberIdHash
                ??
                throw new ArgumentNullException(nameof(subscriberIdHash));
        }
        #endregion
        #region Implementation of interfaces
        protected virtual string VCASAddress { get; }
        protected virtual string SubscriberIdHash { get; }
        string ISuccessResponseModel.VCASAddress => VCASAddress;
        string ISuccessResponseModel.SubscriberIdHash => SubscriberIdHash;
        #endregion
    }
}

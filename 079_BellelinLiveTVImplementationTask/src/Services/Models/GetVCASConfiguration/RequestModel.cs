/*
 * VCAS configuration query for one account, storing its identifier and exposing it to interface
 * callers through a protected virtual getter.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetVCASConfiguration
{
    public class RequestModel
    :
    IRequestModel
    {
        #region Constructors
        public RequestModel(
            AccountIdentifier accountIdentifier)
        {
            // The parameter is named accountIdentifier while the property is AccountId, so a null
            // value throws ArgumentNullException reporting accountIdentifier.
            AccountId =
                accountIdentifier
                ??
                throw new ArgumentNullException(nameof(accountIdentifier));
        }
        #endregion
        #region Implementation of interfaces
        protected virtual AccountIdentifier AccountId { get; }
        AccountIdentifier IRequestModel.AccountId => AccountId;
        #endregion
    }
}

/*
 * Entitlements query for a single account, holding only its identifier and exposing it through the
 * interface via a protected virtual getter.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetEntitlements;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetEntitlements
{
    public class RequestModel
    :
    IRequestModel
    {
        #region Constructors
        public RequestModel(
            AccountIdentifier accountId)
        {
            // A null identifier throws ArgumentNullException, so a constructed instance starts
            // with a non-null identifier.
            AccountId =
                accountId
                ??
                throw new ArgumentNullException(nameof(accountId));
        }
        #endregion
        #region Implementation of interfaces
        protected virtual AccountIdentifier AccountId { get; }
        AccountIdentifier IRequestModel.AccountId => AccountId;
        #endregion
    }
}

/*
 * Successful entitlements result that carries the account's entitlements object and returns it
 * through the interface via a protected virtual getter.
 */
using System;
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetEntitlements;

namespace Bellelin.LiveTV.Implementation.TaskBased.Services.Models.GetEntitlements
{
    public class SuccessResponseModel
    :
    ISuccessResponseModel
    {
        #region Constructors
        public SuccessResponseModel(
            IAccountEntitlements entitlements)
        {
            // Null entitlements throw ArgumentNullException. The object is stored by reference.
            Entitlements =
                entitlements
                ??
                throw new ArgumentNullException(nameof(entitlements));
        }
        #endregion
        #region Implementation of interfaces
        protected virtual IAccountEntitlements Entitlements { get; }
        IAccountEntitlements ISuccessResponseModel.Entitlements => Entitlements;
        #endregion
    }
}

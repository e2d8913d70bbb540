/*
 * Adapts a concrete AccountInfoService from the BTA services layer to IAccountInfoService. It
 * extends BaseAccountInfoService, so interface calls reach the overrides here, which hand the
 * parameters and token straight to the wrapped object and return its task as is.
 */
using BellelinBtaAccountInfoServiceToBridge = Bellelin.BTA.Services.TaskBased.AccountInfoService;
using BtaServices = Bellelin.BTA.Services;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class BridgingAccountInfoService : BaseAccountInfoService
    {
        public BridgingAccountInfoService(BellelinBtaAccountInfoServiceToBridge accountInfoServiceToBridge)
        {
            // A null target is rejected at construction, so forwarding never has to check for it.
            BridgedAccountInfoService = accountInfoServiceToBridge
                ?? throw new ArgumentNullException(nameof(accountInfoServiceToBridge));
        }
        /// <summary>
        /// The property is virtual, so an override replaces the target of every forwarded call and
        /// the value set by the constructor is then ignored.
        /// </summary>
        protected virtual BellelinBtaAccountInfoServiceToBridge BridgedAccountInfoService
        {
            get;
        }
        protected override Task<Bellelin.BTA.Services.TaskBased.GetAccountInfoResult> GetAccountInfo(BtaServices.GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedAccountInfoService.GetAccountInfo(requestParameters, cancellationToken);
        }

        protected override Task<Bellelin.BTA.Services.TaskBased.UpdateAccountInfoResult> UpdateAccountInfo(BtaServices.UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return BridgedAccountInfoService.UpdateAccountInfo(requestParameters, cancellationToken);
        }
    }
}

/*
 * Wraps another IAccountInfoService and, by default, forwards both operations to it unchanged.
 * Because the target is typed by the interface, it can itself be a decorator, so instances can be
 * chained. Subclasses override GetAccountInfo or UpdateAccountInfo to add behaviour around the
 * forwarded call. The wrapped object is also exposed through IDecoratorPattern.DecoratedObject.
 */
using Bellelin.Core;
using BtaServices = Bellelin.BTA.Services;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class DecoratingAccountInfoService : BaseAccountInfoService, IDecoratorPattern<IAccountInfoService>
    {
        public DecoratingAccountInfoService(IAccountInfoService accountInfoServiceToDecorate)
        {
            DecoratedAccountInfoService = accountInfoServiceToDecorate
                ?? throw new ArgumentNullException(nameof(accountInfoServiceToDecorate));
        }
        /// <summary>
        /// The property is virtual and read on each call, so an override redirects forwarding and
        /// also changes what DecoratedObject returns.
        /// </summary>
        protected virtual IAccountInfoService DecoratedAccountInfoService
        {
            get;
        }
        protected override Task<Bellelin.BTA.Services.TaskBased.GetAccountInfoResult> GetAccountInfo(BtaServices.GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedAccountInfoService.GetAccountInfo(requestParameters, cancellationToken);
        }

        protected override Task<Bellelin.BTA.Services.TaskBased.UpdateAccountInfoResult> UpdateAccountInfo(BtaServices.UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
        {
            return DecoratedAccountInfoService.UpdateAccountInfo(requestParameters, cancellationToken);
        }
        IAccountInfoService IDecoratorPattern<IAccountInfoService>.DecoratedObject => DecoratedAccountInfoService;
    }
}

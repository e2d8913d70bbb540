/*
 * Decorates an account info service so that each call is started through an IHandlerInjector,
 * which may reinvoke the call depending on its response.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Both service methods are explicit interface implementations, so they can be reached only
    /// through IAccountInfoService.
    /// </summary>
    [Obsolete("2019/01/28: Use InterveningAccountInfoService instead.")]
    public class ResponseHandlingAccountInfoService: IDecoratorPattern<IAccountInfoService>, IAccountInfoService
    {
        /// <summary>
        /// Both dependencies are required; a null for either throws ArgumentNullException at once.
        /// </summary>
        public ResponseHandlingAccountInfoService(IAccountInfoService decoratedObject, IHandlerInjector handlerInjector)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        public virtual IAccountInfoService DecoratedObject { get; }
        public virtual IHandlerInjector HandlerInjector { get; }

        /// <summary>
        /// The method group binds to the overload that takes a CancellationToken, so the caller's
        /// token reaches both the first call and any repeat.
        /// </summary>
        Task<GetAccountInfoResult> IAccountInfoService.GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
            => HandlerInjector.StartAndInjectHandler<GetAccountInfoResult,GetAccountInfoRequestParameters,BTAHttpResponseGetAccountInfo>(DecoratedObject.GetAccountInfo, requestParameters, cancellationToken);

        /// <summary>
        /// Routed the same way as GetAccountInfo, with the update result and response types.
        /// </summary>
        Task<UpdateAccountInfoResult> IAccountInfoService.UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
            => HandlerInjector.StartAndInjectHandler<UpdateAccountInfoResult,UpdateAccountInfoRequestParameters,BTAHttpResponseUpdateAccountInfo>(DecoratedObject.UpdateAccountInfo, requestParameters, cancellationToken);
    }
}

/*
 * Decorates an auto-config service so that its single call is started, and possibly reinvoked,
 * through an IHandlerInjector.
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
    /// The setters are private, so the wrapped service and the injector stay fixed after
    /// construction, unless a subclass overrides the virtual getters.
    /// </summary>
    [Obsolete("2019/01/28: Use InterveningAccountInfoService instead.")]
    public class ResponseHandlingAutoConfigService: IDecoratorPattern<IAutoConfigService>, IAutoConfigService
    {
        public virtual IAutoConfigService DecoratedObject { get; private set; }
        public virtual IHandlerInjector HandlerInjector { get; private set; }

        public ResponseHandlingAutoConfigService(IAutoConfigService decoratedObject, IHandlerInjector handlerInjector)
        {
            DecoratedObject = decoratedObject   ?? throw new ArgumentNullException(nameof(decoratedObject));
            HandlerInjector = handlerInjector   ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        /// <summary>
        /// The method group binds to the token-taking overload, so the token is passed to both the
        /// first call and any repeat.
        /// </summary>
        Task<AutoConfigResult> IAutoConfigService.AutoConfig(AutoConfigRequestParameters requestParameters, CancellationToken? cancellationToken)
            => HandlerInjector.StartAndInjectHandler<AutoConfigResult,AutoConfigRequestParameters,BTAHttpResponseAutoConfig>(DecoratedObject.AutoConfig, requestParameters, cancellationToken);
    }
}

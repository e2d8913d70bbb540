/*
 * Decorates a consent management service so that getting and setting consents are started through
 * an IHandlerInjector, which may repeat a call based on its response.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// The interface methods take no cancellation token, so the calls bind to the token-less
    /// StartAndInjectHandler overload and the injector receives a null token.
    /// </summary>
    public class ResponseHandlingConsentManagementService: IDecoratorPattern<IConsentManagementService>, IConsentManagementService
    {
        public virtual IConsentManagementService DecoratedObject { get; private set; }
        public virtual IHandlerInjector HandlerInjector { get; private set; }

        public ResponseHandlingConsentManagementService(IConsentManagementService decoratedObject, IHandlerInjector handlerInjector)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
        }

        /// <summary>
        /// The injector starts GetConsents with requestParameters and reuses the same method group
        /// for any repeat.
        /// </summary>
        Task<GetConsentsResult> IConsentManagementService.GetConsents(GetConsentsRequestParameters requestParameters)
            => HandlerInjector.StartAndInjectHandler<GetConsentsResult,GetConsentsRequestParameters,BTAHttpResponseGetConsents>(DecoratedObject.GetConsents, requestParameters);

        /// <summary>
        /// Routed the same way as GetConsents.
        /// </summary>
        Task<SetConsentResult> IConsentManagementService.SetConsent(SetConsentRequestParameters requestParameters)
            => HandlerInjector.StartAndInjectHandler<SetConsentResult,SetConsentRequestParameters,BTAHttpResponseSetConsent>(DecoratedObject.SetConsent, requestParameters);
    }
}

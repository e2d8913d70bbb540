using System;
using System.Threading.Tasks;
using Bellelin.AuthenticationManagement.TaskBased;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Invokers;
using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating.Bridge.Authentication
{
    /// <summary>
    /// Handling for unauthenticated requests.
    /// </summary>
    /// <typeparam name="TService">The type of service to decorate.</typeparam>
    public abstract class UnauthenticatedHandlingService<TService>
        : ReInvoker<BaseHttpResponse>
        where TService : class
    {
        /// <summary>
        /// Max number of retries.
        /// </summary>
        public const uint MAX_NUMBER_OF_RETRIES = 1;

        /// <summary>
        /// Initializes a new instance of this class with required parameters.
        /// </summary>
        /// <param name="decoratedService"> The service to decorate.</param>
        /// <param name="authenticationManager"> An authentication manager.</param>
        public UnauthenticatedHandlingService(TService decoratedService, IAuthenticationManager authenticationManager)
            :
            base(MAX_NUMBER_OF_RETRIES)
        {
            // The decorated service is required up front so a wrapped call never meets a null
            // target; the check throws before any state is set.
            if (decoratedService == null) throw new ArgumentNullException(nameof(decoratedService));
            DecoratedService = decoratedService;
            AuthenticationManager = authenticationManager ?? throw new ArgumentNullException(nameof(authenticationManager));
        }

        /// <summary>
        /// Gets the Authentication manager.
        /// </summary>
        protected virtual IAuthenticationManager AuthenticationManager { get; }

        /// <summary>
        /// Gets the underlying service.
        /// </summary>
        protected virtual TService DecoratedService { get; }

        /// <inheritdoc/>
        protected override async Task<bool> RequiresReinvoke(BaseHttpResponse reinvokeCriteria)
        {
            // A rejection is recognised as any 4xx status whose Content-Type contains "text/xml",
            // case-insensitively; a null response, status or header makes the test false, so no
            // log-on is tried.
            var isResponseUnauthorized = reinvokeCriteria?.HttpResponse?.StatusCode?.GetClass() == StatusCodeClass.ClientError 
                && reinvokeCriteria?.HttpResponse?.GetHeader<ContentTypeHeader>()?.FieldValue?.IndexOf("text/xml", StringComparison.OrdinalIgnoreCase) >= 0;
            if (!isResponseUnauthorized) return false;
            // The call is repeated only if logging on again succeeds; with MAX_NUMBER_OF_RETRIES
            // at 1 a second rejection is returned as is.
            return (await AuthenticationManager.LogOn().ConfigureAwait(false)).Succeeded;
        }
    }
}

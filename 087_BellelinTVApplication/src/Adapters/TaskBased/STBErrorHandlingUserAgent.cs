/*
 * Decorates an HTTP client so that an exception thrown by a request goes to an STB registration
 * error handler instead of straight to the caller. Both explicit ExecuteRequest forms route to
 * ExecuteRequestAsync, and the form without a token passes null. The handler is fetched from its
 * provider only when an exception occurs. The wrapped client is also exposed through IDecorator.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Bridge.Commands.STBRegistration;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Adapters.TaskBased
{
    public class STBErrorHandlingUserAgent : IHttpClient, Bellelin.Core.HTTP1_1.IHttpClient<Task<HttpResponse>>, IDecorator<IHttpClient>
    {
        #region properties
        protected virtual IHttpClient DecoratedObject { get; }
        protected virtual IValueProvider<ISTBRegistrationErrorHandler> STBErrorHandlerProvider { get; }

        IHttpClient IDecorator<IHttpClient>.DecoratedObject
        {
            get { return DecoratedObject; }
        }
        #endregion

        #region constructors
        public STBErrorHandlingUserAgent(IHttpClient httpClient, IValueProvider<ISTBRegistrationErrorHandler> stbErrorHandlerProvider)
        {
            DecoratedObject = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            STBErrorHandlerProvider = stbErrorHandlerProvider ?? throw new ArgumentNullException(nameof(stbErrorHandlerProvider));
        }
        #endregion
        
        #region methods
        Task<HttpResponse> IHttpClient.ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            return ExecuteRequestAsync(request, token);
        }

        Task<HttpResponse> Bellelin.Core.HTTP1_1.IHttpClient<Task<HttpResponse>>.ExecuteRequest(HttpRequest request)
        {
            return ExecuteRequestAsync(request, null);
        }

        protected virtual async Task<HttpResponse> ExecuteRequestAsync(HttpRequest request, CancellationToken? token)
        {
            // Stays null when the decorated call throws, so a failed request returns a null
            // response and callers must check for null.
            HttpResponse response = null;

            try
            {
                response = await DecoratedObject.ExecuteRequest(request, token).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                // The exception is not rethrown here; it reaches the caller only if the handler
                // lookup or the handler itself throws.
                await HandleException(exception, token).ConfigureAwait(false);
            }

            return response;
        }

        protected virtual async Task HandleException(Exception exception, CancellationToken? token)
        {
            // The provider is asked again on each exception, and the same token is passed to both
            // the provider and the handler.
            ISTBRegistrationErrorHandler stbErrorHandler = await STBErrorHandlerProvider.GetValue(token).ConfigureAwait(false);

            // When no handler is available, nothing further happens and the request still returns
            // null.
            if (stbErrorHandler != null)
            {
                await stbErrorHandler.HandleException(exception, token).ConfigureAwait(false);
            }
        }
        #endregion
    }
}

/*
 * Decorates an IHttpClient: each request goes to the wrapped client, and any exception it raises
 * is passed to an STB registration error handler instead of reaching the caller. After handling,
 * the method returns default(HttpResponse), so callers must expect an empty response in place of
 * an exception. Both explicit ExecuteRequest overloads go through ExecuteRequestAsync; the
 * overload without a token passes a null token. The handler is fetched from the provider on every
 * failure and is not cached.
 */
using Bellelin.BTA.Bridge.Commands.STBRegistration;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Adapters.TaskBased
{
    public class STBErrorHandlingUserAgent : IHttpClient
    {
        #region Constructors

        public STBErrorHandlingUserAgent(
            IHttpClient httpClient,
            IValueProvider<ISTBRegistrationErrorHandler> stbErrorHandlerProvider)
        {
            DecoratedObject = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            STBErrorHandlerProvider = stbErrorHandlerProvider ?? throw new ArgumentNullException(nameof(stbErrorHandlerProvider));
        }

        #endregion

        #region Properties

        protected virtual IHttpClient DecoratedObject { get; }

        protected virtual IValueProvider<ISTBRegistrationErrorHandler> STBErrorHandlerProvider { get; }

        #endregion

        #region Methods

        protected virtual async Task<HttpResponse> ExecuteRequestAsync(HttpRequest request, CancellationToken? token)
        {
            try
            {
                // Awaiting inside the try is what lets faults of the returned task land in the
                // catch below, not only exceptions thrown synchronously.
                return await DecoratedObject.ExecuteRequest(request, token).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                // If the provider or the handler throws, that new exception leaves this method and
                // the original one is lost.
                await HandleException(exception, token).ConfigureAwait(false);

                return default;
            }
        }

        protected virtual async Task HandleException(Exception exception, CancellationToken? token)
        {
            var stbErrorHandler = await STBErrorHandlerProvider.GetValue(token).ConfigureAwait(false);
            // When the provider yields no handler, the exception is dropped with no handling at
            // all.
            if (stbErrorHandler != null)
            {
                await stbErrorHandler.HandleException(exception, token).ConfigureAwait(false);
            }
        }

        #endregion

        #region Explicit Implementations

        IHttpClient IDecorator<IHttpClient>.DecoratedObject => DecoratedObject;

        Task<HttpResponse> IHttpClient.ExecuteRequest(HttpRequest request, CancellationToken? token)
        {
            return ExecuteRequestAsync(request, token);
        }
        Task<HttpResponse> IHttpClient<Task<HttpResponse>>.ExecuteRequest(HttpRequest request)
        {
            // default for CancellationToken? is null, not CancellationToken.None.
            return ExecuteRequestAsync(request, default);
        }

        #endregion
    }
}

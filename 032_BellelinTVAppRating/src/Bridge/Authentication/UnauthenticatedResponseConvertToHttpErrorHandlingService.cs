using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AppRating.Services;

namespace Bellelin.TV.AppRating.Bridge.Authentication
{
    /// <summary>
    /// Handling for unauthenticated requests.
    /// </summary>
    /// <typeparam name="TService">The type of service to decorate.</typeparam>
    public class UnauthenticatedResponseConvertToHttpErrorHandlingService<TService>
        where TService : class
    {
        /// <summary>
        /// Initializes a new instance of this class with required parameters.
        /// </summary>
        /// <param name="decoratedService"> The service to decorate.</param>
        public UnauthenticatedResponseConvertToHttpErrorHandlingService(TService decoratedService)
        {
            if (decoratedService == null) throw new ArgumentNullException(nameof(decoratedService));
            DecoratedService = decoratedService;
        }

        /// <summary>
        /// Gets the underlying service.
        /// </summary>
        protected virtual TService DecoratedService { get; }

        /// <summary>
        /// Converts an unauthenticated response to an HTTP Error response
        /// </summary>
        /// <param name="response">The response.</param>
        public void HandleUnauthenticatedResponse(BaseHttpResponse response)
        {
            // This uses the same test as the re-invoking handler: a 4xx status with an XML content
            // type, and false on any null along the chain.
            var isResponseUnauthorized = response?.HttpResponse?.StatusCode?.GetClass() == StatusCodeClass.ClientError
                && response?.HttpResponse?.GetHeader<ContentTypeHeader>()?.FieldValue?.IndexOf("text/xml", StringComparison.OrdinalIgnoreCase) >= 0;
            if (isResponseUnauthorized)
            {
                // The status is changed in place on the shared response object, so every caller
                // holding this result sees Forbidden instead of the original 4xx code.
                response.HttpResponse.StatusCode = StatusCodes.Forbidden;
            }
        }
    }
}

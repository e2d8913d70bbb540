using System;
using Bellelin.Core.HTTP1_1;
using Bellelin.TV.AVR.SDK.Services;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
    /// <summary>
    /// Rewrites a 4xx reply with an HTML body as 403 Forbidden, so later checks treat it as
    /// forbidden.
    /// </summary>
    public class UnauthenticatedResponseConvertToHttpErrorHandlingService<TService>
    {
        protected virtual TService DecoratedService { get; }

        public UnauthenticatedResponseConvertToHttpErrorHandlingService(TService decoratedService)
        {
            if (decoratedService == null) throw new ArgumentNullException("decoratedService");
            this.DecoratedService = decoratedService;
        }

        protected virtual void HandleUnauthenticatedResponse(AVRBaseHttpResponse response)
        {
            var statusCode = response?.HttpResponse?.StatusCode;
            var isHtml = (response?.HttpResponse?.GetHeader<ContentTypeHeader>()?.FieldValue?.IndexOf("text/html", 0, StringComparison.OrdinalIgnoreCase) ?? -1) >= 0;

            if (statusCode?.GetClass() == StatusCodeClass.ClientError && isHtml)
            {
                //
                // If the previous condition is true: the older stb firmware software does not return 401 Unauthenticated errors anymore...
                // Consider this as a forbidden error for the later calls.
                //
                response.HttpResponse.StatusCode = StatusCodes.Forbidden;
            }
        }
    }
}

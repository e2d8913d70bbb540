using System;

namespace Bellelin.TV.DataCollection.Exceptions
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Core.Serialization;
    using Bellelin.TV.DataCollection.Messages;

    /// <summary>
    /// Carries the HTTP request and response of a send that failed.
    /// </summary>
    internal class SendMessagesFailedException : Exception
    {
        // Written for the build: the reporting service throws it with the request and the failed response.
        public SendMessagesFailedException(HttpRequest httpRequest, HttpResponse httpResponse)
        {
            HttpRequest = httpRequest;
            HttpResponse = httpResponse;
        }

        public HttpRequest HttpRequest { get; }
        public HttpResponse HttpResponse { get; }
    }
}

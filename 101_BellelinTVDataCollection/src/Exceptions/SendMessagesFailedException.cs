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
        public HttpRequest HttpRequest { get; }
        public HttpResponse HttpResponse { get; }
    }
}

/*
 * Holds the HTTP client, base URI provider and request factory that each concrete service needs to
 * send its request.
 */
using System;

using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;

using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVR.SDK.HTTP;

namespace Bellelin.TV.AVR.SDK.Services
{
    abstract class AVRBaseService 
    {        
        protected virtual HttpClient HttpClient { get; }

        protected virtual IValueProvider<Uri> BaseUriProvider { get; }

        internal virtual IRequestFactory RequestFactory { get; } = null;

        internal AVRBaseService(HttpClient httpClient, IValueProvider<Uri> baseUriProvider, IRequestFactory requestFactory)
        {
            HttpClient = httpClient ?? throw new ArgumentNullException("httpClient");
            BaseUriProvider = baseUriProvider ?? throw new ArgumentNullException("baseUriProvider");
            // All three dependencies are required. The constructor always replaces
            // RequestFactory's null initializer, or else it throws.
            RequestFactory = requestFactory ?? throw new ArgumentNullException("requestFactory");
        }

    }
}

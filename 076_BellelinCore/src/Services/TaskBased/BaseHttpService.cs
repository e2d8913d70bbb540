/*
 * Holds, for derived services, a provider of an HTTP client and a provider of a base URI rather
 * than the values themselves; both are required at construction.
 */
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Bellelin.Core.Services.TaskBased
{
    public class BaseHttpService
    {
        public BaseHttpService(IValueProvider<IHttpClient> httpClientProvider, 
            IValueProvider<Uri> baseUriProvider)
        {
            HttpClientProvider = httpClientProvider ?? 
                throw new ArgumentNullException(nameof(httpClientProvider));
            BaseUriProvider = baseUriProvider ?? 
                throw new ArgumentNullException(nameof(baseUriProvider));
        }



        /// <summary>
        /// Virtual, so a subclass can supply a different provider.
        /// </summary>
        protected virtual IValueProvider<IHttpClient> HttpClientProvider { get; }
        protected virtual IValueProvider<Uri> BaseUriProvider { get; }
    }
}

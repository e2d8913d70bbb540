/*
 * Kept for compatibility: wraps a fixed IHttpClient in the newer provider base class and exposes
 * it through the older IHttpClientProvider interface.
 */
using System;
using System.Net.Http;

using System.Threading.Tasks;

using Bellelin.Core.Conversion;
using Bellelin.Core.HTTP;
using Bellelin.Core.HTTP1_1.Framework;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    [Obsolete("[2018/07/05]: Use the Bellelin.Core.Providers.TaskBased.IValueProvider<IHttpClient> instead.")]
    public class HttpClientProvider : Bellelin.Core.Providers.TaskBased.HttpClientProvider, IHttpClientProvider
    {
        public HttpClientProvider(IHttpClient httpClient) : base(httpClient) { }

        /// <summary>
        /// Routes the old interface call to the base class's IValueProvider GetValue, passing null
        /// as its argument.
        /// </summary>
        protected virtual Task<IHttpClient> GetHttpClient()
         => ((IValueProvider<IHttpClient>)this).GetValue(null);

        Task<IHttpClient> IHttpClientProvider.GetHttpClient()
         => GetHttpClient();
    }
}

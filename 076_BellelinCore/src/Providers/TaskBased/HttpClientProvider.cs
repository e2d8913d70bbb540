/*
 * Adapts ValueProvider<IHttpClient> to the IHttpClientProvider interface. Each constructor hands
 * its argument unchanged to the matching base constructor, so retrieval behaves entirely as the
 * base class does. The attribute marks the class obsolete in favour of using
 * ValueProvider<IHttpClient> directly.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.Core.Providers.TaskBased
{
    [Obsolete("[2018/11/19]: Use the ValueProvider<IHttpClient> instead.")]
    public class HttpClientProvider
        : ValueProvider<IHttpClient>, IHttpClientProvider
    {
        public HttpClientProvider(IHttpClient value)
            : base(value)
        { }

        public HttpClientProvider(Func<IHttpClient> valueRetrievalDelegate)
            : base(valueRetrievalDelegate)
        { }

        public HttpClientProvider(Task<IHttpClient> valueTask)
            : base(valueTask)
        { }

        public HttpClientProvider(Func<Nullable<CancellationToken>, Task<IHttpClient>> valueTaskRetrievalDelegate)
            : base(valueTaskRetrievalDelegate)
        { }
    }
}

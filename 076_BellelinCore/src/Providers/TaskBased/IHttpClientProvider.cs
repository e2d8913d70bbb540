using Bellelin.Core.HTTP1_1.TaskBased;

namespace Bellelin.Core.Providers.TaskBased
{
    /// <summary>
    /// Task-based provider of the HTTP client to send requests with: a named
    /// IValueProvider&lt;IHttpClient&gt; so it can be registered and resolved under its own interface.
    /// </summary>
    public interface IHttpClientProvider : IValueProvider<IHttpClient>
    {
    }
}

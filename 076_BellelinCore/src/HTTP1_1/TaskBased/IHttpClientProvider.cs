/*
 * This obsolete HTTP client provider combines the newer provider contract with a task-based value
 * provider of IHttpClient. It adds its own GetHttpClient, which returns Task<IHttpClient>.
 */
using Bellelin.Core.Providers.TaskBased;
using System.Threading.Tasks;

namespace Bellelin.Core.HTTP1_1.TaskBased
{
    [System.Obsolete("[2018/07/05]: Use the Bellelin.Core.Providers.TaskBased.IHttpClientProvider instead.")]
    public interface IHttpClientProvider :
        Bellelin.Core.Providers.TaskBased.IHttpClientProvider,
        Bellelin.Core.Providers.TaskBased.IValueProvider<IHttpClient>
    {
        Task<IHttpClient>                   GetHttpClient();
    }
}

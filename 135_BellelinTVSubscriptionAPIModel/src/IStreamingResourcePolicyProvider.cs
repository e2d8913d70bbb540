/*
 * Asynchronously supplies a streaming resource policy; its nullable token has no default value.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Subscription.API.Model
{
    public interface IStreamingResourcePolicyProvider
    {
        Task<StreamingResourcePolicy> GetStreamingResourcePolicy(CancellationToken? cancellationToken);
    }
}

using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Model
{
    /// <summary>
    /// Read-only access to the policy that decides the streaming quality.
    /// </summary>
    public interface IReadOnlyStreamingResourcePolicyProvider
    {
        /// <summary>
        /// Gets the streaming resource policy.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Streaming resource policy</returns>
        Task<StreamingResourcePolicy> GetStreamingResourcePolicy(CancellationToken? cancellationToken);
    }

    public enum StreamingResourcePolicy
    {
        /// <summary>
        /// SD
        /// </summary>
        SD,
        /// <summary>
        /// HD
        /// </summary>
        HD,
        /// <summary>
        /// Means no streaming resource policy is applied, as opposed to SD or HD.
        /// </summary>
        Off,
        /// <summary>
        /// HD, chosen when the device's profile allows HD reception and the device is interested in HD
        /// (ReadOnlyStreamingResourcePolicyProvider.DeterminePolicy).
        /// </summary>
        AutomaticHD,
        /// <summary>
        /// IPTV: the filtering interventions of 108 leave channel results untouched for it.
        /// </summary>
        iptv,
        /// <summary>
        /// Limited resources: the filtering interventions of 108 keep only the channels without HD.
        /// </summary>
        LimitedResources
    }
}

/*
 * An abstract base that implements ILastSearchesService explicitly, forwarding GetLastSearches to
 * a protected abstract method that the bridging and decorating subclasses override.
 */
using Bellelin.BTA.Services.TaskBased;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// <para>
    /// Client side implementation of <see cref="ILastSearchesService"/>.
    /// </para>
    /// </summary>
    public abstract class BaseLastSearchesService : ILastSearchesService
    {
        /// <summary>
        /// The token is passed on as the caller gave it, including null. The protected method's
        /// default of null applies only when a subclass calls that method directly.
        /// </summary>
        Task<LastSearchesResult> ILastSearchesService.GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken) => GetLastSearches(requestParameters, cancellationToken);

        /// <summary>
        /// <para>
        /// <see cref="ILastSearchesService.GetLastSearches(LastSearchesRequestParameters, CancellationToken?)"/>
        /// </para>
        /// </summary>
        /// <returns></returns>
        protected abstract Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken = null);
    }
}

using Bellelin.BTA.Services.TaskBased;
using System;
using Bellelin.BTA.Services;
using System.Threading.Tasks;
using System.Threading;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// <para>
    /// Client side of <see cref="ILastSearchesService"/> as defined by the Bridge SDK.
    /// </para>
    /// </summary>
    public class BridgingLastSearchesService : BaseLastSearchesService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="bridgedLastSearchesService"></param>
        public BridgingLastSearchesService(LastSearchesService bridgedLastSearchesService)
        {
            // Null is rejected at construction. The bridged service is the concrete
            // LastSearchesService, and the virtual property lets a subclass redirect calls. The
            // nullable cancellation token is forwarded unchanged to the bridged service, including
            // when it is null.
            BridgedLastSearchesService = bridgedLastSearchesService ?? throw new ArgumentNullException(nameof(bridgedLastSearchesService));
        }

        /// <summary>
        /// <see cref="ILastSearchesService"/>
        /// </summary>
        protected virtual LastSearchesService BridgedLastSearchesService { get; }


        /// <summary>
        /// <para>
        /// <see cref="ILastSearchesService.GetLastSearches(LastSearchesRequestParameters, CancellationToken?)"/>
        /// </para>
        /// </summary>
        /// <param name="requestParameters"></param>
        /// <returns></returns>
        protected override Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken = null) => BridgedLastSearchesService.GetLastSearches(requestParameters, cancellationToken);
    }
}

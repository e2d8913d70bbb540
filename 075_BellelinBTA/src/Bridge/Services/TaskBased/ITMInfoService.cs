using System.Threading;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides access to TM Info service 
    /// </summary>
    public interface ITMInfoService
    {
        /// <summary>
        /// Retrieves the TM info.
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use to abort the operation.</param>
        /// <returns>The TM info.</returns>
        Task<GetTMInfoResult> GetTMInfo(GetTMInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null);
    }
}

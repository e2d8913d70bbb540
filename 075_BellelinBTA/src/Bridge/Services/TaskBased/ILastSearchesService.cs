using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Throws BTAServiceReturnedErrorException on a backend error.
    /// </summary>
    public interface ILastSearchesService
    {
        /// <summary>
        /// Gets the recent searches.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="LastSearchesRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param> 
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="LastSearchesResult"/>.
        /// </returns>
        Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters,
                                                 CancellationToken? cancellationToken = null);
    }
}

using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Throws BTAServiceReturnedErrorException when the backend reports an error. The token is
    /// optional.
    /// </summary>
    public interface ICreditsService
    {
        /// <summary>
        /// Gets the subscriber's credits
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetCreditsRequestParameters"/> defining the request parameters.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetCreditsResult"/>.
        /// </returns>
        Task<GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters, CancellationToken? cancellationToken = null);
    }
}

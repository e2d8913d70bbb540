using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Reads and writes the set-top box registration record. Both calls throw
    /// BTAServiceReturnedErrorException on a backend error.
    /// </summary>
    public interface ISTBRegistrationInfoService
    {
        /// <summary>
        /// Gets the STB registration information (e.g. serial number, hardware version , entitlement, software version etc…).
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetSTBRegistrationInfoRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetSTBRegistrationInfoResult"/>.
        /// </returns>
        Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters,
                                                                  CancellationToken? cancellationToken = null);

        /// <summary>
        /// Updates the STB registration information (e.g. serial number, hardware version , entitlement, software version etc…).
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="UpdateSTBRegistrationInfoRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="UpdateSTBRegistrationInfoResult"/>.
        /// </returns>
        Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters,
                                                                        CancellationToken? cancellationToken = null);
    }
}

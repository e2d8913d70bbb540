using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IAccountInfoService
    {
        /// <summary>
        /// Gets the account information.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetAccountInfoRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetAccountInfoResult"/>.
        /// </returns>
        Task<GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters,
                                                  CancellationToken? cancellationToken = null);

        /// <summary>
        /// Updates the account information.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="UpdateAccountInfoRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="UpdateAccountInfoResult"/>.
        /// </returns>
        Task<UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null);
    }
}

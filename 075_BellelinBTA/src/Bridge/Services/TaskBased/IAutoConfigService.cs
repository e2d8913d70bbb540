using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IAutoConfigService
    {
        /// <summary>
        /// Gets the auto configuration.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="AutoConfigRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A result of type <see cref="AutoConfigResult"/>.
        /// </returns>
        Task<AutoConfigResult> AutoConfig(AutoConfigRequestParameters requestParameters,
                                          CancellationToken? cancellationToken = null);
    }
}

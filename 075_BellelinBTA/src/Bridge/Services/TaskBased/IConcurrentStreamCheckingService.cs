using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public interface IConcurrentStreamCheckingService
    {
        /// <summary>
        /// Checks if a watch is running.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="CheckWatchRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="CheckWatchResult"/>.
        /// </returns>
        Task<CheckWatchResult> CheckWatch(CheckWatchRequestParameters requestParameters,
                                          CancellationToken? cancellationToken = null);

        /// <summary>
        /// Starts the watch.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="StartWatchRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="StartWatchResult"/>.
        /// </returns>
        Task<StartWatchResult> StartWatch(StartWatchRequestParameters requestParameters,
                                          CancellationToken? cancellationToken = null);

        /// <summary>
        /// Refreshes the watch.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="RefreshWatchRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="RefreshWatchResult"/>.
        /// </returns>
        Task<RefreshWatchResult> RefreshWatch(RefreshWatchRequestParameters requestParameters,
                                              CancellationToken? cancellationToken = null);

        /// <summary>
        /// Stops the watch.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="StopWatchRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="cancellationToken">
        /// An optional <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="StopWatchResult"/>.
        /// </returns>
        Task<StopWatchResult> StopWatch(StopWatchRequestParameters requestParameters,
                                        CancellationToken? cancellationToken = null);
    }
}

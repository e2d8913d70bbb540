using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Read-only catalogue and configuration lookups. Each throws BTAServiceReturnedErrorException
    /// on a backend error.
    /// </summary>
    public interface IGlobalDataService
    {
        /// <summary>
        /// Gets the categories.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetCategoriesRequestParameters"/> defining the request parameters.
        /// </param>
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetCategoriesResult"/>.
        /// </returns>
        Task<GetCategoriesResult> GetCategories(GetCategoriesRequestParameters requestParameters,
                                                CancellationToken? token = null);

        /// <summary>
        /// Gets the channels.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetChannelsRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetChannelsResult"/>.
        /// </returns>
        Task<GetChannelsResult> GetChannels(GetChannelsRequestParameters requestParameters,
                                            CancellationToken? token = null);

        /// <summary>
        /// Gets the details.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetDetailsRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetDetailsResult"/>.
        /// </returns>
        Task<GetDetailsResult> GetDetails(GetDetailsRequestParameters requestParameters,
                                          CancellationToken? token = null);

        /// <summary>
        /// Gets the global data.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetGlobalDataRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetGlobalDataResult"/>.
        /// </returns>
        Task<GetGlobalDataResult> GetGlobalData(GetGlobalDataRequestParameters requestParameters,
                                                CancellationToken? token = null);

        /// <summary>
        /// Gets the servers.
        /// </summary>
        /// <param name="requestParameters">
        /// A <see cref="GetServerListRequestParameters"/> defining the request parameters.
        /// </param> 
        /// <param name="token">
        /// A <see cref="CancellationToken"/> allowing the cancellation of the processing.
        /// </param>
        /// <exception cref="BTAServiceReturnedErrorException"/>
        /// <returns>
        /// A <see cref="GetServerListResult"/>.
        /// </returns>
        Task<GetServerListResult> GetServerList(GetServerListRequestParameters requestParameters,
                                                CancellationToken? token = null);
    }
}

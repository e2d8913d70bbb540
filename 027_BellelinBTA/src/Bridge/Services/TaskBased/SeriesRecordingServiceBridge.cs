/*
 * Implements ISeriesRecordingService on a SeriesRecordingService that BaseBridge builds from an
 * HTTP client and base URI through InstantiateService. Each of the five operations passes
 * GetServiceAndExecuteMethod a lambda that calls the matching SeriesRecordingService method with
 * just the request parameters. This interface carries no caller token, so none is passed to
 * GetServiceAndExecuteMethod.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    [Obsolete("2019/01/28: Use BridgingSeriesRecordingService instead.")]
    public class SeriesRecordingServiceBridge : Bridge.TaskBased.BaseBridge<SeriesRecordingService>, ISeriesRecordingService
    {
        #region Constructors
        /// <summary>
        /// Both providers are handed to the base constructor unchanged.
        /// </summary>
        public SeriesRecordingServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        #endregion Constructors

        /// <summary>
        /// Builds the service that the base class runs each lambda against.
        /// </summary>
        protected override SeriesRecordingService InstantiateService(IHttpClient httpClient, Uri baseUri)
        {
            return new SeriesRecordingService( httpClient, baseUri);
        }

        #region ISeriesRecordingService Members

        /// <summary>
        /// The lambda's token parameter goes unused, because the SeriesRecordingService methods
        /// called here take only request parameters.
        /// </summary>
        Task<AddSeriesRecordingResult> ISeriesRecordingService.AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
        {
            return GetServiceAndExecuteMethod((service, token) => service.AddSeriesRecording(requestParameters));
        }

        /// <summary>
        /// Delete, duplicate, list and update follow the same shape, each with its own parameter
        /// and result types.
        /// </summary>
        Task<DeleteSeriesRecordingResult> ISeriesRecordingService.DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return GetServiceAndExecuteMethod((service, token) => service.DeleteSeriesRecording(requestParameters));
        }

        Task<DuplicateSeriesRecordingResult> ISeriesRecordingService.DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return GetServiceAndExecuteMethod((service, token) => service.DuplicateSeriesRecording(requestParameters));
        }

        Task<GetSeriesRecordingListResult> ISeriesRecordingService.GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
        {
            return GetServiceAndExecuteMethod((service, token) => service.GetSeriesRecordingList(requestParameters));
        }

        Task<UpdateSeriesRecordingResult> ISeriesRecordingService.UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
        {
            return GetServiceAndExecuteMethod((service, token) => service.UpdateSeriesRecording(requestParameters));
        }
        #endregion
    }
}

/*
 * Exposes the recording operations of RecordingService through IRecordingService by deriving from
 * BaseBridge. BaseBridge takes an HTTP client provider and a base URI provider, and the
 * InstantiateService override supplies the service. Each of the seven interface members passes
 * GetServiceAndExecuteMethod a lambda that calls the same-named service method with the caller's
 * request parameters and returns its task. All seven are explicit interface implementations,
 * reachable only through an IRecordingService reference, and none of them forwards a cancellation
 * token.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Bridge.TaskBased;
    using RecordingItemModule = Bellelin.BTA.Services.TaskBased;
    using Bellelin.Core;
    using Bellelin.Core.HTTP1_1.TaskBased;
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// <see cref="IRecordingService"/> bridge implementation.
    /// </summary>
    [Obsolete("2019/01/28: Use BridgingRecordingService instead.")]
    public class RecordingServiceBridge : BaseBridge<RecordingItemModule.RecordingService>, IRecordingService
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RecordingServiceBridge"/> class.
        /// </summary>
        /// <param name="httpClientProvider">
        /// The <see cref="IHttpClientProvider"/> instance.
        /// </param>
        /// <param name="baseUriProvider">
        /// The <see cref="IUriProvider"/> instance.
        /// </param>
        public RecordingServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
            : base(httpClientProvider, baseUriProvider)
        {
        }

        #endregion

        #region Public and overriden Methods

        /// <see cref="BaseBridge{TService}.InstantiateService(IHttpClient, Uri)"/>.
        protected override RecordingItemModule.RecordingService InstantiateService(IHttpClient httpClient, Uri baseUri)
        {
            // Only constructs the service from the client and base URI it is given. The bridge
            // stores nothing itself.
            return new RecordingItemModule.RecordingService(httpClient, baseUri);
        }

        #endregion

        #region IRecordingService Members

        /// <seealso cref="IRecordingService.AddRecording(AddRecordingRequestParameters)"/>
        Task<RecordingItemModule.AddRecordingResult> IRecordingService.AddRecording(AddRecordingRequestParameters requestParameters)
        {
            // The lambda's token argument is unused. The request parameters are captured and
            // passed through as given, with no null check in this bridge.
            return GetServiceAndExecuteMethod<RecordingItemModule.AddRecordingResult>
                   (
                       (service, token) =>
                           service.AddRecording(requestParameters)
                   );
        }

        /// <seealso cref="IRecordingService.DeleteRecordings(DeleteRecordingsRequestParameters)"/>
        Task<RecordingItemModule.DeleteRecordingsResult> IRecordingService.DeleteRecordings(DeleteRecordingsRequestParameters requestParameters)
        {
            // Forwards the delete request the same way as AddRecording. The explicit type argument
            // fixes the result type as DeleteRecordingsResult.
            return GetServiceAndExecuteMethod<RecordingItemModule.DeleteRecordingsResult>
                   (
                       (service, token) =>
                           service.DeleteRecordings(requestParameters)
                   );
        }

        /// <seealso cref="IRecordingService.DuplicateRecording(DuplicateRecordingRequestParameters)"/>
        Task<RecordingItemModule.DuplicateRecordingResult> IRecordingService.DuplicateRecording(DuplicateRecordingRequestParameters requestParameters)
        {
            // Duplication follows the same pattern. Only the request parameters reach the service.
            return GetServiceAndExecuteMethod<RecordingItemModule.DuplicateRecordingResult>
                   (
                       (service, token) =>
                           service.DuplicateRecording(requestParameters)
                   );
        }

        /// <seealso cref="IRecordingService.GetRecordingList(GetRecordingListRequestParameters)"/>
        Task<RecordingItemModule.GetRecordingListResult> IRecordingService.GetRecordingList(GetRecordingListRequestParameters requestParameters)
        {
            // The list query is forwarded unchanged, and the caller awaits the task the service
            // returns.
            return GetServiceAndExecuteMethod<RecordingItemModule.GetRecordingListResult>
                   (
                       (service, token) =>
                           service.GetRecordingList(requestParameters)
                   );
        }

        /// <seealso cref="IRecordingService.StopRecording(StopRecordingRequestParameters)"/>
        Task<RecordingItemModule.StopRecordingResult> IRecordingService.StopRecording(StopRecordingRequestParameters requestParameters)
        {
            // Stopping a recording uses the same lambda shape, again without a token.
            return GetServiceAndExecuteMethod<RecordingItemModule.StopRecordingResult>
                   (
                       (service, token) =>
                           service.StopRecording(requestParameters)
                   );
        }

        /// <seealso cref="IRecordingService.UpdateRecording(UpdateRecordingRequestParameters)"/>
        Task<RecordingItemModule.UpdateRecordingResult> IRecordingService.UpdateRecording(UpdateRecordingRequestParameters requestParameters)
        {
            // The update is passed straight to the service's UpdateRecording with the caller's
            // parameters.
            return GetServiceAndExecuteMethod<RecordingItemModule.UpdateRecordingResult>
            (
                 (service, token) =>
                        service.UpdateRecording(requestParameters)
            );
        }

        /// <see cref="IRecordingService.GetRecordingQuota(GetRecordingQuotaRequestParameters)"/>
        Task<RecordingItemModule.GetRecordingQuotaResult> IRecordingService.GetRecordingQuota(GetRecordingQuotaRequestParameters requestParameters)
        {
            // The quota lookup follows the same pattern. Because the class implements
            // IRecordingService member by member, any new interface member needs another block
            // like this one.
            return GetServiceAndExecuteMethod<RecordingItemModule.GetRecordingQuotaResult>
            (
                 (service, token) =>
                        service.GetRecordingQuota(requestParameters)
            );
        }

        #endregion
    }
}

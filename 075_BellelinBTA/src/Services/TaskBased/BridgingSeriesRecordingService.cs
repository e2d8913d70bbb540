/*
 * Adapts a TaskBased.SeriesRecordingService object to ISeriesRecordingService. Each of the five
 * operations arrives through BaseSeriesRecordingService's explicit interface methods, is passed on
 * unchanged to the bridged object, and its task is returned without being awaited.
 */
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Services.TaskBased
{
    internal class BridgingSeriesRecordingService : BaseSeriesRecordingService
    {
        public BridgingSeriesRecordingService(TaskBased.SeriesRecordingService seriesRecordingServiceToBridge)
        {
            // A null argument throws ArgumentNullException here, so the get-only property is set
            // once and the forwarding methods rely on it being non-null.
            BridgedSeriesRecordingService = seriesRecordingServiceToBridge ?? throw new ArgumentNullException(nameof(seriesRecordingServiceToBridge));
        }

        /// <summary>
        /// Virtual, so a subclass can return a different object; each forwarding method reads the
        /// property on every call, so every operation uses whatever the override returns at that
        /// moment.
        /// </summary>
        protected virtual TaskBased.SeriesRecordingService BridgedSeriesRecordingService { get; }

        protected override Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(UpdateSeriesRecordingRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.UpdateSeriesRecording(requestParameters);
        }

        protected override Task<AddSeriesRecordingResult> AddSeriesRecording(AddSeriesRecordingRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.AddSeriesRecording(requestParameters);
        }

        protected override Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.DeleteSeriesRecording(requestParameters);
        }

        protected override Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.DuplicateSeriesRecording(requestParameters);
        }

        protected override Task<GetSeriesRecordingListResult> GetSeriesRecordingList(GetSeriesRecordingListRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.GetSeriesRecordingList(requestParameters);
        }
    }
}

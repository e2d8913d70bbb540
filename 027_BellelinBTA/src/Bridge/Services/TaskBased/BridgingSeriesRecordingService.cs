/*
 * Adapts a SeriesRecordingService instance to ISeriesRecordingService, for use only inside this
 * assembly because the class is internal. The instance is stored once at construction, and each of
 * the five protected operations hands its request parameters to the method of the same name on it,
 * returning that task unchanged.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.Intervention.FlowContextAware.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
    /// Allows to bridge an <see cref="ISeriesRecordingService"/> to a <see cref="SeriesRecordingService"/>
    /// </summary>
    internal class BridgingSeriesRecordingService : BaseSeriesRecordingService
    {
        public BridgingSeriesRecordingService(SeriesRecordingService seriesRecordingServiceToBridge)
        {
            // Throws ArgumentNullException for a null argument, so a constructed object never
            // holds a null bridged service.
            BridgedSeriesRecordingService = seriesRecordingServiceToBridge ?? throw new ArgumentNullException(nameof(seriesRecordingServiceToBridge));
        }

        /// <summary>
        /// The operations read this property on every call instead of caching it. A subclass
        /// override of this virtual property therefore redirects all five operations and is not
        /// covered by the constructor's null check.
        /// </summary>
        protected virtual SeriesRecordingService BridgedSeriesRecordingService { get; }

        protected override Task<UpdateSeriesRecordingResult> UpdateSeriesRecording(Bellelin.BTA.Services.UpdateSeriesRecordingRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.UpdateSeriesRecording(requestParameters);
        }
        protected override Task<AddSeriesRecordingResult> AddSeriesRecording(Bellelin.BTA.Services.AddSeriesRecordingRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.AddSeriesRecording(requestParameters);
        }

        protected override Task<DeleteSeriesRecordingResult> DeleteSeriesRecording(Bellelin.BTA.Services.DeleteSeriesRecordingRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.DeleteSeriesRecording(requestParameters);
        }

        protected override Task<DuplicateSeriesRecordingResult> DuplicateSeriesRecording(Bellelin.BTA.Services.DuplicateSeriesRecordingRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.DuplicateSeriesRecording(requestParameters);
        }

        protected override Task<GetSeriesRecordingListResult> GetSeriesRecordingList(Bellelin.BTA.Services.GetSeriesRecordingListRequestParameters requestParameters)
        {
            return BridgedSeriesRecordingService.GetSeriesRecordingList(requestParameters);
        }
    }
}

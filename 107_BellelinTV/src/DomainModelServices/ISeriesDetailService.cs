/*
 * Series recording contract: list the series details, or, given an airing or its id, look up its
 * series detail or check whether a series recording is planned for it. Series recordings can then
 * be scheduled, updated or unscheduled. Changes are announced through SeriesRecordingChanged,
 * carrying the affected series detail and its RecordingChange.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServiceDefinition;

namespace Bellelin.TV.DomainModelServices
{
    public interface ISeriesDetailService
    {
        Task<IDomainModelResult<ICollection<ISeriesDetail>>> GetSeriesDetails();

        Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(IAiring airing);

        Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(string airingId);

        Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(IAiring airing);

        Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(string airingId);

        /// <summary>
        /// The optional episodesToKeep defaults to null when the caller leaves it out.
        /// </summary>
        Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep = null);

        Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(string airingId, uint? episodesToKeep = null);

        Task<IDomainModelResult<ISeriesDetail>> UpdateSeriesRecording(ISeriesDetail seriesDetail);

        /// <summary>
        /// Returns a result with no payload, unlike scheduling and updating, which return the
        /// series detail.
        /// </summary>
        Task<IDomainModelResult> UnscheduleSeriesRecording(ISeriesDetail seriesDetail);

        event EventHandler<SeriesRecordingChangedEventArgs> SeriesRecordingChanged;
    }
}

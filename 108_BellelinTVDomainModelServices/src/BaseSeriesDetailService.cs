/*
 * Maps the public series-detail interface onto protected abstract members: each interface member
 * is implemented explicitly and just calls the same-named protected member, which a subclass must
 * supply. Because the interface members are explicit, outside callers reach the operations only
 * through an interface reference, while subclasses see only the protected versions. Lookups by
 * airing or airing id, listing, scheduling, unscheduling, updating and the change event all follow
 * this one path, and the class keeps no state.
 */
namespace Bellelin.TV.DomainModelServices
{
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServiceDefinition;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System;

    public abstract class BaseSeriesDetailService :
        ISeriesDetailService
    {
        /// <summary>
        /// Inside the class, this.GetSeriesDetailForAiring binds to the protected abstract overload
        /// rather than back to this explicit member, so the call does not recurse; the argument
        /// type selects the IAiring or string overload.
        /// </summary>
        Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.GetSeriesDetailForAiring(IAiring airing)
        {
            return this.GetSeriesDetailForAiring(airing);
        }

        Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.GetSeriesDetailForAiring(string airingId)
        {
            return this.GetSeriesDetailForAiring(airingId);
        }

        Task<IDomainModelResult<ICollection<ISeriesDetail>>> ISeriesDetailService.GetSeriesDetails()
        {
            return this.GetSeriesDetails();
        }

        Task<IDomainModelResult<bool>> ISeriesDetailService.IsSeriesRecordingPlannedForAiring(IAiring airing)
        {
            return this.IsSeriesRecordingPlannedForAiring(airing);
        }

        Task<IDomainModelResult<bool>> ISeriesDetailService.IsSeriesRecordingPlannedForAiring(string airingId)
        {
            return this.IsSeriesRecordingPlannedForAiring(airingId);
        }

        /// <summary>
        /// A null episode count is passed on as is; what it means is left to the subclass.
        /// </summary>
        Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep)
        {
            return this.ScheduleSeriesRecording(airing, episodesToKeep);
        }

        Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.ScheduleSeriesRecording(string airingId, uint? episodesToKeep)
        {
            return this.ScheduleSeriesRecording(airingId, episodesToKeep);
        }

        Task<IDomainModelResult> ISeriesDetailService.UnscheduleSeriesRecording(ISeriesDetail seriesDetail)
        {
            return this.UnscheduleSeriesRecording(seriesDetail);
        }

        Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.UpdateSeriesRecording(ISeriesDetail seriesDetail)
        {
            return this.UpdateSeriesRecording(seriesDetail);
        }

        /// <summary>
        /// Adding or removing a handler through the interface goes to the protected abstract event,
        /// so the subclass decides where handlers are stored.
        /// </summary>
        event EventHandler<SeriesRecordingChangedEventArgs> ISeriesDetailService.SeriesRecordingChanged
        {
            add
            {
                this.SeriesRecordingChanged += value;
            }

            remove
            {
                this.SeriesRecordingChanged -= value;
            }
        }

        /// <summary>
        /// Subclasses implement these members; they are reachable from outside only through the
        /// explicit interface members above.
        /// </summary>
        protected abstract Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(IAiring airing);

        protected abstract Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(string airingId);

        protected abstract Task<IDomainModelResult<ICollection<ISeriesDetail>>> GetSeriesDetails();

        protected abstract Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(IAiring airing);

        protected abstract Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(string airingId);

        protected abstract Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep);

        protected abstract Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(string airingId, uint? episodesToKeep);

        protected abstract Task<IDomainModelResult> UnscheduleSeriesRecording(ISeriesDetail seriesDetail);

        protected abstract Task<IDomainModelResult<ISeriesDetail>> UpdateSeriesRecording(ISeriesDetail seriesDetail);

        protected abstract event EventHandler<SeriesRecordingChangedEventArgs> SeriesRecordingChanged;
    }
}

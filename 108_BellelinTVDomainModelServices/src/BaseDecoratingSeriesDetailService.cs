/*
 * Wraps another series-detail service and passes every call through to it unchanged, so a subclass
 * can override only the operations it wants to alter and keep forwarding for the rest. Calls
 * arrive through the base class's interface members, land in the protected overrides here, and are
 * sent on through the wrapped service's interface. One wrapped instance, fixed at construction,
 * serves all members.
 */
namespace Bellelin.TV.DomainModelServices
{
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServiceDefinition;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    public class BaseDecoratingSeriesDetailService :
        BaseSeriesDetailService, IDecorator<ISeriesDetailService>
    {
        /// <summary>
        /// Rejects null at once, so every forwarding member can use the wrapped service without a
        /// check.
        /// </summary>
        public BaseDecoratingSeriesDetailService(ISeriesDetailService decoratedObject)
        {
            this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
        }

        /// <summary>
        /// Reads the virtual property, so a subclass overriding that property changes both what is
        /// exposed here and where calls are forwarded.
        /// </summary>
        ISeriesDetailService IDecorator<ISeriesDetailService>.DecoratedObject => this.DecoratedObject;

        protected virtual ISeriesDetailService DecoratedObject { get; }

        /// <summary>
        /// Each override returns the inner task as is, without awaiting it, so results and faults
        /// come straight from the wrapped service.
        /// </summary>
        protected override Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(IAiring airing)
        {
            return this.DecoratedObject.GetSeriesDetailForAiring(airing);
        }

        protected override Task<IDomainModelResult<ISeriesDetail>> GetSeriesDetailForAiring(string airingId)
        {
            return this.DecoratedObject.GetSeriesDetailForAiring(airingId);
        }

        protected override Task<IDomainModelResult<ICollection<ISeriesDetail>>> GetSeriesDetails()
        {
            return this.DecoratedObject.GetSeriesDetails();
        }

        protected override Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(IAiring airing)
        {
            return this.DecoratedObject.IsSeriesRecordingPlannedForAiring(airing);
        }

        protected override Task<IDomainModelResult<bool>> IsSeriesRecordingPlannedForAiring(string airingId)
        {
            return this.DecoratedObject.IsSeriesRecordingPlannedForAiring(airingId);
        }

        protected override Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep)
        {
            return this.DecoratedObject.ScheduleSeriesRecording(airing, episodesToKeep);
        }

        protected override Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(string airingId, uint? episodesToKeep)
        {
            return this.DecoratedObject.ScheduleSeriesRecording(airingId, episodesToKeep);
        }

        protected override Task<IDomainModelResult> UnscheduleSeriesRecording(ISeriesDetail seriesDetail)
        {
            return this.DecoratedObject.UnscheduleSeriesRecording(seriesDetail);
        }

        protected override Task<IDomainModelResult<ISeriesDetail>> UpdateSeriesRecording(ISeriesDetail seriesDetail)
        {
            return this.DecoratedObject.UpdateSeriesRecording(seriesDetail);
        }

        /// <summary>
        /// Handlers are attached to the wrapped service, not kept here, so they fire only when that
        /// service raises the event, and removal needs the same delegate that was added.
        /// </summary>
        protected override event EventHandler<SeriesRecordingChangedEventArgs> SeriesRecordingChanged
        {
            add
            {
                this.DecoratedObject.SeriesRecordingChanged += value;
            }

            remove
            {
                this.DecoratedObject.SeriesRecordingChanged -= value;
            }
        }
    }
}

using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

#pragma warning disable RECS0154, S1066

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// Represents an extension of <see cref="ISeriesDetailService"/> that notifies listeners in case of changes with the new recording.
    /// </summary>
    public class ChangeNotifyingSeriesDetailService : ISeriesDetailService, IDecoratorPattern<ISeriesDetailService>
    {
        #region constructing

        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeNotifyingSeriesDetailService"/> class.
        /// </summary>
        /// <param name="seriesDetailService">The underlying <see cref="ISeriesDetailService"/> to use.</param>
        /// <param name="domainModelToMessageSeriesDetailConverter">An <see cref="IConverter"/> which converts a <see cref="ISeriesDetail"/>.</param>
        /// <param name="publisher">An <see cref="IPublisher"/>.</param>
        public ChangeNotifyingSeriesDetailService(ISeriesDetailService seriesDetailService, IConverter<ISeriesDetail, SeriesDetail> domainModelToMessageSeriesDetailConverter, IPublisher publisher)
        {
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            DomainModelToMessageSeriesDetailConverter = domainModelToMessageSeriesDetailConverter ?? throw new ArgumentNullException(nameof(domainModelToMessageSeriesDetailConverter));
            Publisher = publisher ?? throw new ArgumentNullException(nameof(publisher));
        }
        
        #endregion
        #region fields and properties

        private readonly ISeriesDetailService _SeriesDetailService;

        ISeriesDetailService IDecoratorPattern<ISeriesDetailService>.DecoratedObject => _SeriesDetailService;

        /// <summary>
        /// Gets an <see cref="IConverter"/> which converts a <see cref="ISeriesDetail"/>.
        /// </summary>
        protected virtual IConverter<ISeriesDetail, SeriesDetail> DomainModelToMessageSeriesDetailConverter { get; }

        /// <summary>
        /// Gets a <see cref="IPublisher"/>.
        /// </summary>
        protected virtual IPublisher Publisher { get; }
        
        #endregion
        #region methods

        Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.GetSeriesDetailForAiring(IAiring airing)
        {
            // Reads go straight through to the decorated service and publish nothing.
            return ((IDecoratorPattern<ISeriesDetailService>)this).DecoratedObject.GetSeriesDetailForAiring(airing);
        }

        Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.GetSeriesDetailForAiring(string airingId)
        {
            return ((IDecoratorPattern<ISeriesDetailService>)this).DecoratedObject.GetSeriesDetailForAiring(airingId);
        }
        
        Task<IDomainModelResult<ICollection<ISeriesDetail>>> ISeriesDetailService.GetSeriesDetails()
        {
            return ((IDecoratorPattern<ISeriesDetailService>)this).DecoratedObject.GetSeriesDetails();
        }

        Task<IDomainModelResult<bool>> ISeriesDetailService.IsSeriesRecordingPlannedForAiring(IAiring airing)
        {
            return ((IDecoratorPattern<ISeriesDetailService>)this).DecoratedObject.IsSeriesRecordingPlannedForAiring(airing);
        }

        Task<IDomainModelResult<bool>> ISeriesDetailService.IsSeriesRecordingPlannedForAiring(string airingId)
        {
            return ((IDecoratorPattern<ISeriesDetailService>)this).DecoratedObject.IsSeriesRecordingPlannedForAiring(airingId);
        }

        async Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep)
        {
            var returnValue = await ((IDecoratorPattern<ISeriesDetailService>)this).DecoratedObject.ScheduleSeriesRecording(airing, episodesToKeep).ConfigureAwait(false);
            // Events are published only when a series detail came back. A null result means
            // nothing is announced, whatever success flag the result carries.
            var result = returnValue?.Result;

            if (result != null)
            {
                // Submit event
                await PublishScheduledEvents(new Collection<ISeriesDetail>() { result }, null).ConfigureAwait(false);
                // A null airing sends a null AiringId rather than skipping the airing event.
                await PublishAiringChange(airing?.Id, RecordingChangeType.Scheduled).ConfigureAwait(false);
            }

            return returnValue;
        }

        async Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.ScheduleSeriesRecording(string airingId, uint? episodesToKeep)
        {
            var returnValue = await ((IDecoratorPattern<ISeriesDetailService>)this).DecoratedObject.ScheduleSeriesRecording(airingId, episodesToKeep).ConfigureAwait(false);
            var result = returnValue?.Result;

            if (result != null)
            {
                // Submit event
                await PublishScheduledEvents(new Collection<ISeriesDetail>() { result }, null).ConfigureAwait(false);
                // This uses the id as the caller passed it. The decorated service resolves the
                // airing itself.
                await PublishAiringChange(airingId, RecordingChangeType.Scheduled).ConfigureAwait(false);
            }

            return returnValue;
        }

        async Task<IDomainModelResult<ISeriesDetail>> ISeriesDetailService.UpdateSeriesRecording(ISeriesDetail seriesDetail)
        {
            var returnValue = await ((IDecoratorPattern<ISeriesDetailService>)this).DecoratedObject.UpdateSeriesRecording(seriesDetail).ConfigureAwait(false);
            var result = returnValue?.Result;

            if (result != null)
            {
                // Submit event
                await PublishUpdatedEvents(new Collection<ISeriesDetail>() { result }, null).ConfigureAwait(false);
            }

            return returnValue;
        }

        async Task<IDomainModelResult> ISeriesDetailService.UnscheduleSeriesRecording(ISeriesDetail seriesDetail)
        {
            var returnValue = await ((IDecoratorPattern<ISeriesDetailService>)this).DecoratedObject.UnscheduleSeriesRecording(seriesDetail).ConfigureAwait(false);

            // The cancellation is announced only when the decorated call succeeded. The published
            // detail is the caller's input, because the result carries no detail.
            if (seriesDetail != null && returnValue?.IsSuccessful == true)
            {
                // Submit event
                await PublishUnscheduledEvents(new Collection<ISeriesDetail>() { seriesDetail }, null).ConfigureAwait(false);
            }

            return returnValue;
        }

        /// <summary>
        /// Writes an event to the event bus indicating one or more series recordings have been scheduled.
        /// </summary>
        /// <param name="seriesDetails">An <see cref="IEnumerable{T}"/> containing all scheduled series recordings.</param>
        /// <param name="cancellationToken">An optional <see cref="System.Threading.CancellationToken"/>.</param>
        protected virtual Task PublishScheduledEvents(IEnumerable<ISeriesDetail> seriesDetails, System.Threading.CancellationToken? cancellationToken)
        {
            // These wrappers only fix the change type. A derived class can override them to add to
            // or suppress a single kind of event.
            return PublishEvents(seriesDetails, SeriesDetailChangeType.Scheduled, cancellationToken);
        }

        /// <summary>
        /// Writes an event to the event bus indicating one or more series recordings have been updated.
        /// </summary>
        /// <param name="seriesDetails">An <see cref="IEnumerable{T}"/> containing all updated series recordings.</param>
        /// <param name="cancellationToken">An optional <see cref="System.Threading.CancellationToken"/>.</param>
        protected virtual Task PublishUpdatedEvents(IEnumerable<ISeriesDetail> seriesDetails, System.Threading.CancellationToken? cancellationToken)
        {
            return PublishEvents(seriesDetails, SeriesDetailChangeType.Updated, cancellationToken);
        }
        
        /// <summary>
        /// Writes an event to the event bus indicating one or more series recordings have been unscheduled.
        /// </summary>
        /// <param name="seriesDetails">An <see cref="IEnumerable{T}"/> containing all unscheduled series recordings.</param>
        /// <param name="cancellationToken">An optional <see cref="System.Threading.CancellationToken"/>.</param>
        protected virtual Task PublishUnscheduledEvents(IEnumerable<ISeriesDetail> seriesDetails, System.Threading.CancellationToken? cancellationToken)
        {
            return PublishEvents(seriesDetails, SeriesDetailChangeType.Unscheduled, cancellationToken);
        }
        
        /// <summary>
        /// Publishes all <see cref="SeriesDetailContext"/> that are written to the event bus with the specified <see cref="SeriesDetailChangeType"/>.
        /// </summary>
        /// <param name="seriesDetails">An <see cref="IEnumerable{T}"/> containing all series recordings.</param>
        /// <param name="changeType">A <see cref="SeriesDetailChangeType"/> to specify what kind of event will be published. </param>
        /// <param name="cancellationToken">An optional <see cref="System.Threading.CancellationToken"/>.</param>
        protected virtual Task PublishEvents(IEnumerable<ISeriesDetail> seriesDetails, SeriesDetailChangeType changeType, System.Threading.CancellationToken? cancellationToken)
        {
            var tasks = new List<Task>();
            // Each detail is published as its own message. An empty sequence yields a task that
            // has already completed. A null sequence throws.
            foreach (var seriesDetail in seriesDetails)
            {
                var seriesDetailContext = new SeriesDetailContext()
                {
                    ChangeType = changeType,
                    SeriesDetailDataModel = DomainModelToMessageSeriesDetailConverter.Convert(seriesDetail)
                };

                // Publishes run concurrently with no ordering among them. The cancellation token
                // is not passed to the publisher.
                tasks.Add(Publisher.Publish(seriesDetailContext));
            }
            // The returned task faults if any publish fails, but only after every publish has
            // finished.
            return Task.WhenAll(tasks);
        }

        /// <summary>
        /// Publishes a <see cref="RecordingsForAiringUpdatedContext"/>.
        /// </summary>
        /// <param name="airingId">The id of the <see cref="IAiring"/> which has changed.</param>
        /// <param name="changeType">A <see cref="RecordingChangeType"/> specifying what's changed.</param>
        protected virtual Task PublishAiringChange(string airingId, RecordingChangeType changeType)
        {
            // Airing listeners receive only the id and the kind of change, and must look up any
            // further details themselves.
            return Publisher.Publish(new RecordingsForAiringUpdatedContext() { AiringId = airingId, ChangeType = changeType });
        }

#endregion
    }
}

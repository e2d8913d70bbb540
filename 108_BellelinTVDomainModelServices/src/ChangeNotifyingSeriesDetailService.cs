using Bellelin.API;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading;
using System.Threading.Tasks;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

namespace Bellelin.TV.DomainModelServices
{
    /// <summary>
    /// This class decorates a <see cref="ISeriesDetailService"/>, adding the ability to notify application event subscribers when scheduled content is changed.
    /// </summary>
    public class ChangeNotifyingSeriesDetailService : BaseDecoratingSeriesDetailService
    {

        #region Constructors

        /// <summary>
        /// All three arguments are required. The decorated service is handed to the base class, and
        /// the converter and publisher are checked here.
        /// </summary>
        public ChangeNotifyingSeriesDetailService(ISeriesDetailService decoratedObject, IConverter<ISeriesDetail, SeriesDetail> domainModelToMessageSeriesDetailConverter, IPublisher publisher)
            : base(decoratedObject)
        {
            // Fails at construction rather than on the first publish.
            DomainModelToMessageSeriesDetailConverter = domainModelToMessageSeriesDetailConverter ?? throw new ArgumentNullException(nameof(domainModelToMessageSeriesDetailConverter));
            Publisher = publisher ?? throw new ArgumentNullException(nameof(publisher));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Converter to convert an <see cref="ISeriesDetail"/> to a message <see cref="SeriesDetail"/>.
        /// </summary>
        protected virtual IConverter<ISeriesDetail, SeriesDetail> DomainModelToMessageSeriesDetailConverter { get; }

        /// <summary>
        /// The publisher.
        /// </summary>
        protected virtual IPublisher Publisher { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Publish an event indicating that an instance of <paramref name="seriesDetails"/> were scheduled.
        /// </summary>
        protected virtual Task PublishScheduledEvents(IEnumerable<ISeriesDetail> seriesDetails, CancellationToken? cancellationToken)
        {

            // The cancellation token is passed through unchanged. All per-series events of this
            // change share the Scheduled type.
            return PublishEvents(seriesDetails, SeriesDetailChangeType.Scheduled, cancellationToken);

        }

        /// <summary>
        /// Publish an event indicating that a scheduled instance of <paramref name="seriesDetails"/> were updated.
        /// </summary>
        protected virtual Task PublishUpdatedEvents(IEnumerable<ISeriesDetail> seriesDetails, CancellationToken? cancellationToken)
        {

            // Passes the token through and uses the Updated change type for every series in the
            // sequence.
            return PublishEvents(seriesDetails, SeriesDetailChangeType.Updated, cancellationToken);

        }

        /// <summary>
        /// Publish an event indicating that instances of <paramref name="seriesDetails"/> were unscheduled.
        /// </summary>
        protected virtual Task PublishUnscheduledEvents(IEnumerable<ISeriesDetail> seriesDetails, CancellationToken? cancellationToken)
        {

            // Passes the token through and uses the Unscheduled change type for every series in
            // the sequence.
            return PublishEvents(seriesDetails, SeriesDetailChangeType.Unscheduled, cancellationToken);

        }

        /// <summary>
        /// Publish an event indicating that the specified <paramref name="seriesDetails"/> underwent the specified <paramref name="changeType"/>.
        /// </summary>
        protected virtual Task PublishEvents(IEnumerable<ISeriesDetail> seriesDetails, SeriesDetailChangeType changeType, CancellationToken? cancellationToken)
        {

            // Sized to the number of series, one publish task each.
            List<Task> publisherTasks = new List<Task>();
            // Every publish is started before any is awaited, so messages go out concurrently with
            // no ordering guarantee between series. A null sequence throws here.
            foreach (ISeriesDetail seriesDetail in seriesDetails)
            {
                // Conversion runs synchronously for each item. If it throws part way through,
                // publishes already started for earlier items keep running and the exception
                // reaches the caller directly rather than through the returned task.
                SeriesDetailChangedContext messageContext = new SeriesDetailChangedContext
                {
                    TargetId = seriesDetail.ProgramSeriesId,
                    ChangeType = changeType,
                    SeriesDetailDataModel = DomainModelToMessageSeriesDetailConverter.Convert(seriesDetail),
                };
                // The task is collected instead of awaited so the remaining items are not held up
                // by the publisher.
                publisherTasks.Add(Publisher.Publish(messageContext));
            }
            // The returned task completes only when every publish has completed, and it faults if
            // any of them fails. For an empty sequence it completes at once without publishing
            // anything.
            return Task.WhenAll(publisherTasks);

        }

        /// <summary>
        /// Publish an event indicating a change in the recordings for the specified airing.
        /// </summary>
        protected virtual Task PublishAiringChange(string airingId, RecordingChangeType changeType)
        {

            // TargetId and AiringId both carry the airing ID. When called from the IAiring
            // overload with a null airing, both are null.
            return Publisher.Publish(new RecordingsForAiringUpdatedContext() { TargetId = airingId, AiringId = airingId, ChangeType = changeType });

        }

        #endregion

        #region Implementation

        /// <summary>
        /// Schedule a recording for the series associated with the specified <paramref name="airing"/><br/>, optionally with the specified parameters using the underlying <see cref="ISeriesDetailService"/>.<br/>
        /// This call asynchronously publishes application events to indicate that a scheduled recording was created.
        /// </summary>
        /// <param name="airing">The airing for which a series recording should be scheduled.</param>
        /// <param name="episodesToKeep">The number of episodes to keep.</param>
        protected override async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(IAiring airing, uint? episodesToKeep)
        {

            // Get underlying result.
            IDomainModelResult<ISeriesDetail> result = await DecoratedObject.ScheduleSeriesRecording(airing, episodesToKeep).ConfigureAwait(false);

            // Publish application request if required.
            ISeriesDetail seriesDetail = result?.Result;
            // Events are sent only when the underlying service returned a series detail. The
            // series event is awaited before the airing event, so listeners see the series change
            // first. If either publish fails, the exception propagates and the caller never gets
            // the result, even though the schedule itself succeeded.
            if (seriesDetail != null)
            {

                // Publish application event.
                await PublishScheduledEvents(new Collection<ISeriesDetail> { seriesDetail }, default).ConfigureAwait(false);

                // Publish recording change event so that applications that are listening for recording change events are updated too.
                await PublishAiringChange(airing?.Id, RecordingChangeType.Scheduled).ConfigureAwait(false);

            }

            // Return result.
            return result;

        }

        /// <summary>
        /// Schedule a recording for the series associated with the EPG broadcast or PVR content stream with the specified <paramref name="airingId"/>, optionally with the specified parameters using the underlying <see cref="ISeriesDetailService"/>.<br/>
        /// This call asynchronously publishes application events to indicate that a scheduled recording was created.
        /// </summary>
        /// <param name="airingId">The ID of the airing for which a series recording should be scheduled.</param>
        /// <param name="episodesToKeep">The number of episodes to keep.</param>
        protected override async Task<IDomainModelResult<ISeriesDetail>> ScheduleSeriesRecording(String airingId, uint? episodesToKeep)
        {

            // Get underlying result.
            IDomainModelResult<ISeriesDetail> result = await DecoratedObject.ScheduleSeriesRecording(airingId, episodesToKeep).ConfigureAwait(false);

            // Publish application request if required.
            ISeriesDetail seriesDetail = result?.Result;
            // Same flow as the IAiring overload, but the airing event uses the caller's ID as
            // passed, not an ID taken from the returned series.
            if (seriesDetail != null)
            {

                // Publish application event.
                await PublishScheduledEvents(new Collection<ISeriesDetail> { seriesDetail }, default).ConfigureAwait(false);

                // Publish recording change event so that applications that are listening for recording change events are updated too.
                await PublishAiringChange(airingId, RecordingChangeType.Scheduled).ConfigureAwait(false);

            }

            // Return result.
            return result;

        }

        /// <summary>
        /// Updates the properties of a series, stored on a specified PVR, using the specified series detail.<br/>
        /// This call asynchronously publishes application events to indicate that a scheduled recording was updated.
        /// </summary>
        protected override async Task<IDomainModelResult<ISeriesDetail>> UpdateSeriesRecording(ISeriesDetail seriesDetail)
        {

            // Get underlying result.
            IDomainModelResult<ISeriesDetail> result = await DecoratedObject.UpdateSeriesRecording(seriesDetail).ConfigureAwait(false);

            // Publish application request if required.
            ISeriesDetail updatedSeriesDetail = result?.Result;
            // Only the series event is published on update. No airing change event is sent,
            // because no airing is involved.
            if (updatedSeriesDetail != null)
            {

                // Publish application event.
                await PublishUpdatedEvents(new Collection<ISeriesDetail> { updatedSeriesDetail }, default).ConfigureAwait(false);

            }

            // Return result.
            return result;

        }

        /// <summary>
        /// Unschedule a recording for the specified series using the underlying <see cref="ISeriesDetailService"/>.<br/>
        /// This call asynchronously publishes application events to indicate that any scheduled recording was canceled.
        /// </summary>
        protected override async Task<IDomainModelResult> UnscheduleSeriesRecording(ISeriesDetail seriesDetail)
        {  

            // Get underlying result.
            IDomainModelResult result = await DecoratedObject.UnscheduleSeriesRecording(seriesDetail).ConfigureAwait(false);

            // Publish application request if required.
            if (seriesDetail != null && result?.IsSuccessful == true)
            {

                // Publish application event.
                await PublishUnscheduledEvents(new Collection<ISeriesDetail> { seriesDetail }, default).ConfigureAwait(false);

            }

            // Return result.
            return result;

        }

        #endregion

    }

}

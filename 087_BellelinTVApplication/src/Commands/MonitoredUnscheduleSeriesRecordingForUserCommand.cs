namespace Bellelin.TV.Application.Commands
{
    using Bellelin.Core.Commands;
    using Bellelin.Core.Conversion;
    // using Bellelin.Core.Tagging; // no part declares this namespace; nothing here uses it
    using Messages;
    using Messages.Model;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using TV.DomainModel;
    using static UseCases.CancelSeriesForUser;
    using Channel = Bellelin.TV.Messages.Model.Channel;
    using Program = Bellelin.TV.Messages.Model.Program;
    using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

    /// <summary>
    /// The <see cref="MonitoredUnscheduleSeriesRecordingForUserCommand"/>
    /// defines the functionality 
    /// to cancel a series for a user in a schedule list with the recording types and existing recordings
    /// and monitor the unschedule schedule action.
    /// </summary>
    [Obsolete("2019-10-18 The Bellelin.Core.Commands.ICommand will be removed in favor of the Bellelin.Core.CommandPattern.TaskBased.IContextualCommand with a ScheduleSeriesRecordingForUser.InputModel as input instead of the IAiring")]
    public class MonitoredUnscheduleSeriesRecordingForUserCommand : BaseContextualCommandDecorator<IAiring, ResponseModel>,
                                                                    ICancelSeriesDetailCommand

    {
        /// <summary>
        /// Each collaborator is checked in turn, so a null converter fails here at construction
        /// instead of later inside the publish step after the cancellation has already gone
        /// through.
        /// </summary>
        public MonitoredUnscheduleSeriesRecordingForUserCommand(Bellelin.Core.CommandPattern.IExecutionCapable<IAiring> decoratedExecutionCapable,
                                                                Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, ResponseModel> decoratedCommand,
                                                                TV.Core.PublishSubscribePattern.TaskBased.IPublisher eventBus,
                                                                IConverter<IChannel, Channel> domainChannelToMessageChannelConverter,
                                                                IConverter<IProgram, Program> domainProgramToMessageProgramConverter,
                                                                IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
            : base(decoratedExecutionCapable, decoratedCommand)
        {
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
            DomainProgramToMessageProgramConverter = domainProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(domainProgramToMessageProgramConverter));
            DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException(nameof(domainSeriesDetailToMessageSeriesDetailConverter));
        }


        protected virtual TV.Core.PublishSubscribePattern.TaskBased.IPublisher EventBus { get; }

        protected virtual IConverter<IChannel, Channel> DomainChannelToMessageChannelConverter { get; }

        protected virtual IConverter<IProgram, Program> DomainProgramToMessageProgramConverter { get; }

        protected virtual IConverter<ISeriesDetail, SeriesDetail> DomainSeriesDetailToMessageSeriesDetailConverter { get; }

        /// <summary>
        /// Executes the command to perform the task in the decoratee and publishes the event result when successful
        /// </summary>
        /// <param name="parameter"> the airing </param> 
        /// <param name="cancellationToken"> the optional cancellation token </param>
        /// <returns> the result of the task </returns>
        protected override async Task<ResponseModel> Execute(IAiring parameter, CancellationToken? cancellationToken)
        {
            // The decorated command runs first, and its outcome decides whether anything is
            // published. The result is returned unchanged whether or not an event goes out.
            ResponseModel result = await base.Execute(parameter, cancellationToken).ConfigureAwait(false);

            // The null-conditional plus the comparison to true treats a missing inner result the
            // same as a failure, so no event is published unless success is stated explicitly.
            if (result.Result?.IsSuccessful == true)
            {
                // Publishing is awaited, so an exception thrown by the event bus or a converter
                // surfaces from Execute even though the cancellation itself succeeded.
                await PublishUnscheduleSeriesRecordingEvent(parameter, result.Result.Result).ConfigureAwait(false);
            }

            return result;
        }

        /// <summary>
        /// Publishes the Unschedule Series Recording  Event
        /// </summary>
        protected virtual Task PublishUnscheduleSeriesRecordingEvent(IAiring airing, ISeriesDetail seriesDetail)
        {
            // The airing may be null, so the channel and program converters can receive null
            // values. The event is always tagged Unscheduled regardless of what the series detail
            // contains.
            return EventBus.Publish(new UserRequestsSeriesRecordingContext
            {
                SeriesDetail = DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
                Channel = DomainChannelToMessageChannelConverter.Convert(airing?.Channel),
                Program = DomainProgramToMessageProgramConverter.Convert(airing?.Program),
                RecordingAction = RecordingActionType.Unscheduled
            });
        }
    }
}

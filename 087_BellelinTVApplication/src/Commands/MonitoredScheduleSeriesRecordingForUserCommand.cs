using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
// using Bellelin.Core.IndicatingPattern; // no part declares this namespace; nothing here uses it
// using Bellelin.Core.Model; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Core.CommandPattern;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

using System;
using System.Threading;
using System.Threading.Tasks;

#pragma warning disable S1451 // Remove the "using" directive on 'System.Threading.Tasks'.
// ReSharper disable RedundantUsingDirective
using System.Threading.Tasks;
using Channel = Bellelin.TV.Messages.Model.Channel;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;
// ReSharper restore RedundantUsingDirective
#pragma warning restore S1451 // Remove the "using" directive on 'System.Threading.Tasks'.

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Command <see cref="IScheduleSeriesRecordingForUserCommand"/> implementation which decorates another command
    /// and publishes a series recording event when the scheduling succeeds.
    /// </summary>
    [Obsolete( "2019-10-18 The Bellelin.Core.Commands.ICommand will be removed in favor of the Bellelin.Core.CommandPattern.TaskBased.IContextualCommand" )]
    public class MonitoredScheduleSeriesRecordingForUserCommand : BaseContextualCommandDecorator<UseCases.ScheduleSeriesRecordingForUser.InputModel, UseCases.ScheduleSeriesRecordingForUser.ResponseModel>,
                                                                  IScheduleSeriesRecordingForUserCommand
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MonitoredScheduleSeriesRecordingForUserCommand"/> class.
        /// </summary>
        /// <param name="decoratedExecutionCapable">The decorated execution capable.</param>
        /// <param name="decoratedCommand">The decorated command.</param>
        /// <param name="eventBus">The event bus.</param>
        /// <param name="domainChannelToMessageChannelConverter">The domain channel to message channel converter.</param>
        /// <param name="domainProgramToMessageProgramConverter">The domain program to message program converter.</param>
        /// <param name="domainSeriesDetailToMessageSeriesDetailConverter">The domain series detail to message series detail converter.</param>
        public MonitoredScheduleSeriesRecordingForUserCommand( Bellelin.Core.CommandPattern.IExecutionCapable<UseCases.ScheduleSeriesRecordingForUser.InputModel> decoratedExecutionCapable,
                                                               Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<UseCases.ScheduleSeriesRecordingForUser.InputModel, UseCases.ScheduleSeriesRecordingForUser.ResponseModel> decoratedCommand,
                                                               IPublisher eventBus,
                                                               IConverter<IChannel, Channel> domainChannelToMessageChannelConverter,
                                                               IConverter<IProgram, Messages.Model.Program> domainProgramToMessageProgramConverter,
                                                               IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter )
            : base( decoratedExecutionCapable, decoratedCommand )
        {
            // All four collaborators are needed only after a successful scheduling, yet they are
            // checked here so a bad wiring fails at construction.
            EventBus                                 = eventBus ?? throw new ArgumentNullException( nameof( eventBus ) );
            DomainChannelToMessageChannelConverter   = domainChannelToMessageChannelConverter ?? throw new ArgumentNullException( nameof( domainChannelToMessageChannelConverter ) );
            DomainProgramToMessageProgramConverter   = domainProgramToMessageProgramConverter ?? throw new ArgumentNullException( nameof( domainProgramToMessageProgramConverter ) );
            DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException( nameof( domainSeriesDetailToMessageSeriesDetailConverter ) );
        }

        /// <summary>
        /// Gets the event bus.
        /// </summary>
        /// <value>
        /// The event bus.
        /// </value>
        protected virtual IPublisher EventBus { get; }

        /// <summary>
        /// Gets the domain channel to message channel converter.
        /// </summary>
        /// <value>
        /// The domain channel to message channel converter.
        /// </value>
        protected virtual IConverter<IChannel, Messages.Model.Channel> DomainChannelToMessageChannelConverter { get; }

        /// <summary>
        /// Gets the domain program to message program converter.
        /// </summary>
        /// <value>
        /// The domain program to message program converter.
        /// </value>
        protected virtual IConverter<IProgram, Messages.Model.Program> DomainProgramToMessageProgramConverter { get; }

        /// <summary>
        /// Gets the domain series detail to message series detail converter.
        /// </summary>
        /// <value>
        /// The domain series detail to message series detail converter.
        /// </value>
        protected virtual IConverter<ISeriesDetail, SeriesDetail> DomainSeriesDetailToMessageSeriesDetailConverter { get; }

        /// <summary>
        /// Executes a command for a specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>
        /// The task which contains the command result.
        /// </returns>
        protected override async Task<UseCases.ScheduleSeriesRecordingForUser.ResponseModel> Execute( UseCases.ScheduleSeriesRecordingForUser.InputModel parameter, System.Threading.CancellationToken? cancellationToken )
        {
            // The decorated command does the actual scheduling; the event depends on its outcome,
            // so this must complete first.
            var response = await base.Execute( parameter, cancellationToken ).ConfigureAwait( false );

            // we publish the event related to this request
            if( response.Result.IsSuccessful )
            {
                // The event is published only on success, and only after the scheduling has
                // completed, so subscribers never hear of a series booking that failed.
                await PublishScheduleSeriesRecordingEvent( response.Result.Result, parameter.Airing ).ConfigureAwait( false );
            }

            // The response is returned as the decorated command produced it; publishing adds no
            // data to it.
            return response;
        }

        /// <summary>
        /// Publishes the schedule series recording event.
        /// </summary>
        /// <param name="seriesRecording">The series detail.</param>
        /// <param name="airing">The airing.</param>
        /// <returns>
        /// The task to wait.
        /// </returns>
        protected virtual Task PublishScheduleSeriesRecordingEvent( ISeriesDetail seriesRecording, IAiring airing )
        {
            // The channel and program are converted from an airing that may be null, so a null
            // reaches the converters in that case; only the series detail comes from the response.
            return EventBus.Publish( new UserRequestsSeriesRecordingContext
            {
                SeriesDetail   = DomainSeriesDetailToMessageSeriesDetailConverter.Convert( seriesRecording ),
                Channel = DomainChannelToMessageChannelConverter.Convert( airing?.Channel ),
                Program = DomainProgramToMessageProgramConverter.Convert( airing?.Program ),
                RecordingAction = Messages.RecordingActionType.Schedule
            } );
        }

        /// <summary>
        /// Checks execution constraints.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>A value indicating if it can be executed or not, if true, a command can be called; otherwise, if false,
        /// it <b>will be most probably going to fail</b>.</returns>
        bool Bellelin.Core.Commands.ICommand<IAiring, Task<UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>.CanExecute( IAiring parameter )
        {
            // The legacy interface takes a bare airing; wrapping it in an InputModel sends both
            // legacy and task-based callers through the same constraint check.
            return CanExecute( new UseCases.ScheduleSeriesRecordingForUser.InputModel( parameter ) );
        }

        /// <summary>
        /// Provides the command invocation logic per se.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// The task which contains the command result.
        /// </returns>
        Task<UseCases.ScheduleSeriesRecordingForUser.ResponseModel> Bellelin.Core.Commands.ICommand<IAiring, Task<UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>.Execute( IAiring parameter )
        {
            // The legacy Execute has no token parameter, so it runs with CancellationToken.None
            // and cannot be cancelled. It also goes through the decorated path, so the event is
            // published here too.
            return Execute( new UseCases.ScheduleSeriesRecordingForUser.InputModel( parameter ), new CancellationToken?( CancellationToken.None ) );
        }
    }
}

/*
 * Wraps another recording-unscheduling command so that, once it has run, an event describing the
 * unscheduled recording is published on the event bus. Execute first awaits the decorated work
 * through the base class. It then builds a UserRequestsRecordingContext from the same IRecording
 * with three converters and publishes it. The decorated command's response is returned unchanged,
 * but only after the publish has completed.
 */
namespace Bellelin.TV.Application.Commands
{
    using System;
    using Bellelin.Core.CommandPattern;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.Conversion;
    // using Bellelin.Core.Orchestration; // no part declares this namespace; nothing here uses it
    using static Bellelin.TV.Application.UseCases.UnscheduleRecording;
    using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.Messages;
    using Bellelin.TV.Messages.Model;
    using Channel = Bellelin.TV.Messages.Model.Channel;
    using Program = Bellelin.TV.Messages.Model.Program;
    using Recording = Bellelin.TV.Messages.Model.Recording;

    public class MonitoredUnscheduleRecordingCommand : BaseContextualCommandDecorator<IRecording, ResponseModel>
    {
        /// <summary>
        /// The decorated execution-capable and command objects go straight to the base class. The
        /// four publishing dependencies are checked here, and a null one throws
        /// ArgumentNullException naming that parameter.
        /// </summary>
        public MonitoredUnscheduleRecordingCommand(Bellelin.Core.CommandPattern.IExecutionCapable<IRecording> decoratedExecutionCapable, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, ResponseModel> decoratedCommand, IPublisher eventBus, IConverter<IChannel, Channel> domainChannelToMessageChannelConverter, IConverter<IProgram, Program> domainProgramToMessageProgramConverter, IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter) : base(decoratedExecutionCapable, decoratedCommand)
        {
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
            DomainProgramToMessageProgramConverter = domainProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(domainProgramToMessageProgramConverter));
            DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
        }

        protected virtual IPublisher EventBus { get; }

        protected virtual IConverter<IChannel, Channel> DomainChannelToMessageChannelConverter { get; }

        protected virtual IConverter<IProgram, Program> DomainProgramToMessageProgramConverter { get; }

        protected virtual IConverter<IRecording, Recording> DomainRecordingToMessageRecordingConverter { get; }

        protected override async System.Threading.Tasks.Task<ResponseModel> Execute(IRecording parameter, System.Threading.CancellationToken? cancellationToken)
        {
            // The decorated command runs first; if it throws, the exception leaves this method and
            // no event is published. The result is never inspected, so every response that comes
            // back, successful or not, is followed by an event.
            var result = await base.Execute(parameter, cancellationToken).ConfigureAwait(false);

            // Awaited before returning, so a failure while publishing reaches the caller in place
            // of the decorated command's result.
            await PublishUnscheduleRecordingEvent(parameter).ConfigureAwait(false);

            return result;
        }

        protected virtual System.Threading.Tasks.Task PublishUnscheduleRecordingEvent(IRecording recording)
        {
            // Null-conditional access means a null recording, or one without an Airing, passes
            // null to the channel and program converters instead of throwing here.
            var context = new UserRequestsRecordingContext
            {
                Channel = DomainChannelToMessageChannelConverter.Convert(recording?.Airing?.Channel),
                Program = DomainProgramToMessageProgramConverter.Convert(recording?.Airing?.Program),
                Recording = DomainRecordingToMessageRecordingConverter.Convert(recording),
                RecordingAction = RecordingActionType.UnscheduleRecording
            };

            return EventBus.Publish(context);
        }
    }
}

/*
 * Runs a schedule-recording command for a given airing and, when it reports success, publishes a
 * single create event describing the new recording on the event bus. Execute awaits base.Execute
 * and checks the result flag. It then awaits PublishScheduleRecordingEvent with the created
 * recording and the original airing, and returns the response unchanged. The converters map the
 * recording, channel and program to message types for the event.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using static Bellelin.TV.Application.UseCases.ScheduleRecordingForUser;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using Channel = Bellelin.TV.Messages.Model.Channel;
using Program = Bellelin.TV.Messages.Model.Program;
using Recording = Bellelin.TV.Messages.Model.Recording;

namespace Bellelin.TV.Application.Commands
{
    public class MonitoredScheduleRecordingForUserCommand : BaseContextualCommandDecorator<IAiring, ResponseModel>
    {
        /// <summary>
        /// All four dependencies are checked for null here, throwing ArgumentNullException, and
        /// stored in read-only virtual properties that subclasses may override.
        /// </summary>
        public MonitoredScheduleRecordingForUserCommand(Bellelin.Core.CommandPattern.IExecutionCapable<IAiring> decoratedExecutionCapable, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, ResponseModel> decoratedCommand, IPublisher eventBus, IConverter<IChannel, Channel> domainChannelToMessageChannelConverter, IConverter<IProgram, Program> domainProgramToMessageProgramConverter, IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter)
            : base(decoratedExecutionCapable, decoratedCommand)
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

        protected override async Task<ResponseModel> Execute(IAiring parameter, CancellationToken? cancellationToken)
        {
            // Unlike the delete commands, this method dereferences the response and its Result
            // without null checks. Both must therefore be non-null, or a NullReferenceException is
            // thrown before anything is published.
            var responseModel = await base.Execute(parameter, cancellationToken).ConfigureAwait(false);

            // An unsuccessful result returns the response without publishing anything.
            if (responseModel.Result.IsSuccessful)
            {
                // Publishing is awaited before returning, so a failing publish surfaces as an
                // exception from Execute even though scheduling succeeded.
                await PublishScheduleRecordingEvent(responseModel.Result.Result, parameter).ConfigureAwait(false);
            }

            return responseModel;
        }

        protected virtual Task PublishScheduleRecordingEvent(IRecording recording, IAiring airing)
        {
            // Channel and program are taken from the airing passed in, not from the recording, and
            // a null airing hands null to both converters. The action is always Create.
            return EventBus.Publish(new UserRequestsRecordingContext
            {
                Recording = DomainRecordingToMessageRecordingConverter.Convert(recording),
                Channel = DomainChannelToMessageChannelConverter.Convert(airing?.Channel),
                Program = DomainProgramToMessageProgramConverter.Convert(airing?.Program),
                RecordingAction = RecordingActionType.Create
            });
        }
    }
}

/*
 * Runs a delete-recordings command that takes one IRecording and, after it completes, publishes a
 * delete event on the event bus for every recording listed in its response. Execute awaits
 * base.Execute, then PublishDeleteRecordingsEvent, and returns the same response only when
 * publishing has finished. Each event is built with the three converters, which map the recording
 * and its airing's channel and program to message types.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using static Bellelin.TV.Application.UseCases.DeleteAllRecordingsForUser;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using Channel = Bellelin.TV.Messages.Model.Channel;
using Program = Bellelin.TV.Messages.Model.Program;
using Recording = Bellelin.TV.Messages.Model.Recording;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// It also implements IDeleteRecordingsCommand and ICommand&lt;IRecording,
    /// Task&lt;ResponseModel&gt;&gt;, so it can be supplied wherever those are expected while still
    /// wrapping another command.
    /// </summary>
    public class MonitoredDeleteRelatedRecordingsCommand : BaseContextualCommandDecorator<IRecording, ResponseModel>, IDeleteRecordingsCommand, ICommand<IRecording, Task<ResponseModel>>
    {
        /// <summary>
        /// Null dependencies throw ArgumentNullException at construction, so the publish path never
        /// meets a null bus or converter.
        /// </summary>
        public MonitoredDeleteRelatedRecordingsCommand(Bellelin.Core.CommandPattern.IExecutionCapable<IRecording> decoratedExecutionCapable, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, ResponseModel> decoratedCommand, IPublisher eventBus, IConverter<IChannel, Channel> domainChannelToMessageChannelConverter, IConverter<IProgram, Program> domainProgramToMessageProgramConverter, IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter)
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

        protected override async Task<ResponseModel> Execute(IRecording parameter, CancellationToken? cancellationToken)
        {
            // An exception from base.Execute skips publishing entirely.
            var responseModel = await base.Execute(parameter, cancellationToken).ConfigureAwait(false);
            await PublishDeleteRecordingsEvent(responseModel).ConfigureAwait(false);
            return responseModel;
        }

        protected virtual Task PublishDeleteRecordingsEvent(ResponseModel responseModel)
        {
            // A null response, null Result, unsuccessful result or null recording list publishes
            // nothing and returns a completed task.
            if (responseModel?.Result?.IsSuccessful == true && responseModel.Result.Result != null)
            {
                // Publishes for every recording are started together and combined by Task.WhenAll.
                // If any one faults, awaiting the combined task in Execute throws, so the caller
                // gets an exception instead of the response.
                return Task.WhenAll(responseModel.Result.Result.Select(recording => EventBus.Publish(new UserRequestsRecordingContext
                {
                    Channel = DomainChannelToMessageChannelConverter.Convert(recording?.Airing?.Channel),
                    Program = DomainProgramToMessageProgramConverter.Convert(recording?.Airing?.Program),
                    Recording = DomainRecordingToMessageRecordingConverter.Convert(recording),
                    RecordingAction = RecordingActionType.Delete
                })));
            }

            return Task.FromResult<object>(null);
        }
    }
}

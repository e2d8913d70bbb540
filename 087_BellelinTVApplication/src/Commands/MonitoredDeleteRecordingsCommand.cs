/*
 * Wraps a command whose response carries a list of recordings and, once that command has run,
 * publishes one delete event per returned recording on the event bus. Execute first awaits
 * base.Execute with the same parameter and token, then awaits PublishDeleteRecordingsEvent. Only
 * after that does it hand back the unchanged response, so callers get the result after every
 * publish has finished. The three converters turn each domain recording, and its airing's channel
 * and program, into message models for the event.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.Application.ResponseModels;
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
    /// TResult is constrained so that Result.Result is an IEnumerable of IRecording, which is the
    /// sequence the publish step iterates.
    /// </summary>
    public class MonitoredDeleteRecordingsCommand<TRequestParameters, TResult> : BaseContextualCommandDecorator<TRequestParameters, TResult>
        where TResult : BaseResponseModel<System.Collections.Generic.IEnumerable<Bellelin.TV.DomainModel.IRecording>>
    {
        /// <summary>
        /// Each dependency is required, and a null one throws ArgumentNullException naming it, so
        /// the properties below are never null after construction.
        /// </summary>
        public MonitoredDeleteRecordingsCommand(Bellelin.Core.CommandPattern.IExecutionCapable<TRequestParameters> decoratedExecutionCapable, Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<TRequestParameters, TResult> decoratedCommand, IPublisher eventBus, IConverter<IChannel, Channel> domainChannelToMessageChannelConverter, IConverter<IProgram, Program> domainProgramToMessageProgramConverter, IConverter<IRecording, Recording> domainRecordingToMessageRecordingConverter)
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

        protected override async Task<TResult> Execute(TRequestParameters parameter, CancellationToken? cancellationToken)
        {
            // If base.Execute throws, no event is published and the exception propagates to the
            // caller.
            var responseModel = await base.Execute(parameter, cancellationToken).ConfigureAwait(false);
            await PublishDeleteRecordingsEvent(responseModel).ConfigureAwait(false);
            return responseModel;
        }

        protected virtual Task PublishDeleteRecordingsEvent(TResult responseModel)
        {
            // Events go out only when the result is flagged successful and its recording list
            // exists; a null response, null Result or failed result yields an already completed
            // task.
            if (responseModel?.Result?.IsSuccessful == true && responseModel.Result.Result != null)
            {
                // One Publish call is started per recording before any is awaited. With three
                // recordings the returned task completes after all three finish, and an empty list
                // gives a task that completes at once.
                return Task.WhenAll(responseModel.Result.Result.Select(recording => EventBus.Publish(new UserRequestsRecordingContext
                {
                    Channel = DomainChannelToMessageChannelConverter.Convert(recording?.Airing?.Channel),
                    Program = DomainProgramToMessageProgramConverter.Convert(recording?.Airing?.Program),
                    Recording = DomainRecordingToMessageRecordingConverter.Convert(recording),
                    RecordingAction = RecordingActionType.Delete
                })).ToList());
            }

            return Task.FromResult<object>(null);
        }
    }
}

/*
 * Decorates an IDeleteRecordingsCommand so that, after the related-recordings delete finishes, one
 * Delete UserRequestsRecordingContext message is published for each recording the response
 * reports. The response is then returned unchanged. Each message carries the channel and program
 * converted from that recording's airing, along with the converted recording itself. CanExecute is
 * delegated, and the wrapped command is exposed only through the explicit IDecoratorPattern
 * member.
 */
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class MonitoredDeleteRelatedRecordingsCommand : IDecoratorPattern<IDeleteRecordingsCommand>, IDeleteRecordingsCommand
    {
        private readonly IDeleteRecordingsCommand _DecoratedObject;
        private readonly IPublisher _EventBus;
        private readonly IConverter<IChannel, TV.Messages.Model.Channel> _DomainChannelToMessageChannelConverter;
        private readonly IConverter<IProgram, TV.Messages.Model.Program> _DomainProgramToMessageProgramConverter;
        private readonly IConverter<IRecording, TV.Messages.Model.Recording> _DomainRecordingToMessageRecordingConverter;

        public MonitoredDeleteRelatedRecordingsCommand(IDeleteRecordingsCommand decoratedObject, IPublisher eventBus, IConverter<IChannel, TV.Messages.Model.Channel> domainChannelToMessageChannelConverter,
           IConverter<IProgram, TV.Messages.Model.Program> domainProgramToMessageProgramConverter, IConverter<IRecording, TV.Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
        {
            // All collaborators are required, and the constructor throws ArgumentNullException for
            // any null one.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
            _DomainProgramToMessageProgramConverter = domainProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(domainProgramToMessageProgramConverter));
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
        }

        #region IDecoratorPattern<IDeleteRecordingsCommand> members

        IDeleteRecordingsCommand IDecoratorPattern<IDeleteRecordingsCommand>.DecoratedObject => _DecoratedObject;

        #endregion IDecoratorPattern<IDeleteRecordingsCommand> members

        #region ICommand<IRecording, Task<UseCases.DeleteAllRecordingsForUser.ResponseModel>> members

        /// <summary>
        /// Whether a recording qualifies is decided entirely by the wrapped command.
        /// </summary>
        public bool CanExecute(IRecording parameter)
        {
            return _DecoratedObject.CanExecute(parameter);
        }

        public async Task<UseCases.DeleteAllRecordingsForUser.ResponseModel> Execute(IRecording parameter)
        {
            // The delete is awaited before anything is published. An exception from the wrapped
            // command propagates, and no messages are sent.
            UseCases.DeleteAllRecordingsForUser.ResponseModel decoraterResult = await _DecoratedObject.Execute(parameter).ConfigureAwait(false);
            await PublishDeleteRecordingsEvent(decoraterResult).ConfigureAwait(false);

            return decoraterResult;
        }

        /// <summary>
        /// Virtual, so a subclass can change which messages go out or how they are published.
        /// </summary>
        protected virtual Task PublishDeleteRecordingsEvent(UseCases.DeleteAllRecordingsForUser.ResponseModel responseModel)
        {
            // Messages go out only when the response and its Result are non-null, IsSuccessful is
            // exactly true and the recording sequence is non-null. A failed or null outcome
            // publishes nothing.
            if (responseModel?.Result?.IsSuccessful == true && responseModel.Result.Result != null)
            {
                // Task.WhenAll enumerates the Select itself, so each Publish call starts as the
                // sequence is walked, and the combined task ends when every publish has. For
                // example, a successful delete of two related recordings sends two messages. An
                // empty sequence completes at once.
                return Task.WhenAll(responseModel.Result.Result.Select(recording => 
                {
                    var userContextMessage = new TV.Messages.UserRequestsRecordingContext()
                    {
                        Channel = _DomainChannelToMessageChannelConverter.Convert(recording?.Airing?.Channel),
                        Program = _DomainProgramToMessageProgramConverter.Convert(recording?.Airing?.Program),
                        Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
                        RecordingAction = TV.Messages.RecordingActionType.Delete
                    };

                    return _EventBus.Publish(userContextMessage);
                }));
            }

            // An already completed task gives Execute something to await when nothing is
            // published.
            return Task.FromResult<object>(null);
        }

        #endregion ICommand<IRecording, Task<UseCases.DeleteAllRecordingsForUser.ResponseModel>> members
    }
}

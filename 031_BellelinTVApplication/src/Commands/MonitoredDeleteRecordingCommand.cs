/*
 * Wraps a single-recording delete command so that, once the wrapped command finishes, a
 * UserRequestsRecordingContext message marked Delete is published on the event bus. The message is
 * built from the recording passed in, not from the delete result. Separate converters produce its
 * channel, program and recording parts. CanExecute is passed straight through, and the wrapped
 * command is exposed only through the explicit IDecoratorPattern member. Execute awaits the delete
 * and then the publish before it returns, so callers see completion only after both steps.
 */
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class MonitoredDeleteRecordingCommand : IDecoratorPattern<ICommand<IRecording, Task<UseCases.DeleteRecordingForUser.ResponseModel>>>, ICommand<IRecording, Task<UseCases.DeleteRecordingForUser.ResponseModel>>
    {
        private readonly ICommand<IRecording, Task<UseCases.DeleteRecordingForUser.ResponseModel>> _DecoratedObject;
        private readonly IPublisher _EventBus;
        private readonly IConverter<IChannel, TV.Messages.Model.Channel> _DomainChannelToMessageChannelConverter;
        private readonly IConverter<IProgram, TV.Messages.Model.Program> _DomainProgramToMessageProgramConverter;
        private readonly IConverter<IRecording, TV.Messages.Model.Recording> _DomainRecordingToMessageRecordingConverter;

        public MonitoredDeleteRecordingCommand(ICommand<IRecording, Task<UseCases.DeleteRecordingForUser.ResponseModel>> decoratedObject, IPublisher eventBus, IConverter<IChannel, TV.Messages.Model.Channel> domainChannelToMessageChannelConverter, 
                                        IConverter<IProgram, TV.Messages.Model.Program> domainProgramToMessageProgramConverter, IConverter<IRecording, TV.Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
        {
            // All five collaborators are required, and a null one makes the constructor throw
            // ArgumentNullException.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
            _DomainProgramToMessageProgramConverter = domainProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(domainProgramToMessageProgramConverter));
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
        }

        #region IDecoratorPattern<ICommand<IRecording, Task<DeleteRecordingForUser.ResponseModel>>> members

        /// <summary>
        /// Explicit implementation, so the wrapped command can be reached only through the
        /// IDecoratorPattern interface.
        /// </summary>
        ICommand<IRecording, Task<UseCases.DeleteRecordingForUser.ResponseModel>> IDecoratorPattern<ICommand<IRecording, Task<UseCases.DeleteRecordingForUser.ResponseModel>>>.DecoratedObject => _DecoratedObject;

        #endregion IDecoratorPattern<ICommand<IRecording, Task<DeleteRecordingForUser.ResponseModel>>> members

        #region ICommand<IRecording,Task<DeleteRecordingForUser.ResponseModel>> members

        public bool CanExecute(IRecording parameter)
        {
            return _DecoratedObject.CanExecute(parameter);
        }

        public async Task<UseCases.DeleteRecordingForUser.ResponseModel> Execute(IRecording parameter)
        {
            // If the wrapped command throws, the exception leaves here and nothing is published.
            // Otherwise the event is published whatever the returned response contains.
            UseCases.DeleteRecordingForUser.ResponseModel decoratorResult = await _DecoratedObject.Execute(parameter).ConfigureAwait(false);
            await PublishDeleteRecordingEvent(parameter).ConfigureAwait(false);

            return decoratorResult;
        }

        /// <summary>
        /// Virtual, so a subclass can change the message or publish differently. The
        /// null-conditional chain means a null recording, or one with no airing, hands null to the
        /// channel and program converters instead of throwing at this point.
        /// </summary>
        protected virtual Task PublishDeleteRecordingEvent(IRecording recording)
        {
            var userContextMessage = new  TV.Messages.UserRequestsRecordingContext()
            {
                Channel = _DomainChannelToMessageChannelConverter.Convert(recording?.Airing?.Channel),
                Program = _DomainProgramToMessageProgramConverter.Convert(recording?.Airing?.Program),
                Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
                RecordingAction = TV.Messages.RecordingActionType.Delete
            };

            // The publish task is returned for Execute to await.
            return _EventBus.Publish(userContextMessage);
        }

        #endregion ICommand<IRecording,Task<DeleteRecordingForUser.ResponseModel>> members
    }
}

/*
 * Wraps an unschedule-recording command and publishes a recording cancel request on the event bus
 * after every completed run, successful or not. The wrapped command executes first, and its
 * response model is held. Meanwhile the recording, together with the channel and program of the
 * recording's airing, is converted to message models and published with the Cancel action.
 * Validation is passed straight through, and the caller receives the wrapped command's response
 * once publishing has finished.
 */
using System;
using System.Threading.Tasks;

using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.UnscheduleRecording;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>Decorates <see cref="ICommand{IRecording, Task{ResponseModel}}"/> instances with instrumentation.</summary>
    public class MonitoredUnscheduleRecordingCommand : IDecoratorPattern<ICommand<IRecording, Task<ResponseModel>>>, ICommand<IRecording, Task<ResponseModel>>
    {
        /// <summary>
        /// The wrapped command; CanExecute and Execute delegate to it, and its response is returned
        /// untouched.
        /// </summary>
        private readonly ICommand<IRecording, Task<ResponseModel>> _DecoratedObject;
        private readonly Core.PublishSubscribePattern.TaskBased.IPublisher _EventBus;
        /// <summary>
        /// Converters that turn the recording, and the channel and program of its airing, into the
        /// message models of the cancel event.
        /// </summary>
        private readonly Core.Conversion.IConverter<IChannel, Messages.Model.Channel> _DomainChannelToMessageChannelConverter;
        private readonly Core.Conversion.IConverter<IProgram, Messages.Model.Program> _DomainProgramToMessageProgramConverter;
        private readonly Core.Conversion.IConverter<IRecording, Messages.Model.Recording> _DomainRecordingToMessageRecordingConverter;

        /// <summary>Creates a new instance of the <see cref="MonitoredUnscheduleRecordingCommand"/> class.</summary>
        /// <exception cref="ArgumentNullException"/>
        public MonitoredUnscheduleRecordingCommand( ICommand<IRecording, Task<ResponseModel>> decoratedObject,
                                                    Core.PublishSubscribePattern.TaskBased.IPublisher eventBus,
                                                    Core.Conversion.IConverter<IChannel, Messages.Model.Channel> domainChannelToMessageChannelConverter,
                                                    Core.Conversion.IConverter<IProgram, Messages.Model.Program> domainProgramToMessageProgramConverter,
                                                    Core.Conversion.IConverter<IRecording, Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
            _DomainProgramToMessageProgramConverter = domainProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(domainProgramToMessageProgramConverter));
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
        }

        /// <summary>
        /// Explicit implementation, so the wrapped command is exposed only through an
        /// IDecoratorPattern reference.
        /// </summary>
        ICommand<IRecording, Task<ResponseModel>> IDecoratorPattern<ICommand<IRecording, Task<ResponseModel>>>.DecoratedObject { get { return _DecoratedObject; } }

        /// <summary>Determines whether parameter is valid or not.</summary>
        public bool CanExecute(IRecording parameter)
        { return _DecoratedObject.CanExecute(parameter); }

        /// <summary>Executes the command.</summary>
        /// <exception cref="InvalidOperationException"/>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="ArgumentException"/>
        public async Task<ResponseModel> Execute(IRecording parameter)
        {
            // If the wrapped command throws, the exception leaves this method here and no cancel
            // event is published; only a returned response, whatever its outcome, leads to
            // publishing.
            var decoratingResult = await _DecoratedObject.Execute(parameter).ConfigureAwait(false);

            // Even if result wasn't successful, we still need to send an event.
            // This is because the recording-add-flow expects the event that all messages were sent.
            await PublishUnscheduleRecordingEvent(parameter).ConfigureAwait(false);

            // The response is returned after the event bus has completed the publish, so an
            // exception from publishing replaces it for the caller.
            return decoratingResult;
        }

        #region [ PublishUnscheduleRecordingEvent ]

        protected virtual Task PublishUnscheduleRecordingEvent(IRecording recording)
        {
            // Channel and program are read through recording.Airing with null-conditional access.
            // A null recording, or one without an airing, therefore passes null to the channel and
            // program converters instead of throwing here.
            return _EventBus.Publish(new Messages.UserRequestsRecordingContext
            {
                Channel = _DomainChannelToMessageChannelConverter.Convert(recording?.Airing?.Channel),
                Program = _DomainProgramToMessageProgramConverter.Convert(recording?.Airing?.Program),
                Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
                RecordingAction = Messages.RecordingActionType.Cancel,
            });
        }

        #endregion
    }
}

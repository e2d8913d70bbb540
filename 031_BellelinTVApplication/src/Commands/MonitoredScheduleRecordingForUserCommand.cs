/*
 * Wraps an airing-based schedule-recording command and publishes a schedule request on the event
 * bus after the wrapped command reports success. Execution goes to the wrapped command first. Only
 * when the returned response model's result is successful are the recording, the airing's channel
 * and its program converted to message models and published with the Schedule action. Validation
 * is passed straight through to the wrapped command, and the response model it returned is handed
 * back unchanged whether or not an event was sent.
 */
using System;
using System.Threading.Tasks;

using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.ScheduleRecordingForUser;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>Decorates <see cref="ICommand{IAiring, Task{ResponseModel}}"/> instances with instrumentation.</summary>
    public class MonitoredScheduleRecordingForUserCommand : IDecoratorPattern<ICommand<IAiring, Task<ResponseModel>>>, ICommand<IAiring, Task<ResponseModel>>
    {
        /// <summary>
        /// The wrapped command; every CanExecute and Execute call goes to it, and this class adds
        /// only the publishing step.
        /// </summary>
        private readonly ICommand<IAiring, Task<ResponseModel>> _DecoratedObject;
        private readonly Core.PublishSubscribePattern.TaskBased.IPublisher _EventBus;
        /// <summary>
        /// These three converters turn the domain channel, program and recording into the message
        /// models placed on the published context.
        /// </summary>
        private readonly Core.Conversion.IConverter<IChannel, Messages.Model.Channel> _DomainChannelToMessageChannelConverter;
        private readonly Core.Conversion.IConverter<IProgram, Messages.Model.Program> _DomainProgramToMessageProgramConverter;
        private readonly Core.Conversion.IConverter<IRecording, Messages.Model.Recording> _DomainRecordingToMessageRecordingConverter;

        /// <summary>Creates a new instance of the <see cref="MonitoredScheduleRecordingForUserCommand"/> class.</summary>
        /// <exception cref="ArgumentNullException"/>
        public MonitoredScheduleRecordingForUserCommand(    ICommand<IAiring, Task<ResponseModel>> decoratedObject,
                                                            Core.PublishSubscribePattern.TaskBased.IPublisher eventBus,
                                                            Core.Conversion.IConverter<IChannel, Messages.Model.Channel> domainChannelToMessageChannelConverter,
                                                            Core.Conversion.IConverter<IProgram, Messages.Model.Program> domainProgramToMessageProgramConverter,
                                                            Core.Conversion.IConverter<IRecording, Messages.Model.Recording> domainRecordingToMessageRecordingConverter )
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
            _DomainProgramToMessageProgramConverter = domainProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(domainProgramToMessageProgramConverter));
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
        }

        /// <summary>
        /// Explicit implementation, so the wrapped command is reachable only through an
        /// IDecoratorPattern reference.
        /// </summary>
        ICommand<IAiring, Task<ResponseModel>> IDecoratorPattern<ICommand<IAiring, Task<ResponseModel>>>.DecoratedObject { get { return _DecoratedObject; } }

        /// <summary>Determines whether parameter is valid or not.</summary>
        public bool CanExecute(IAiring parameter)
        { return _DecoratedObject.CanExecute(parameter); }

        bool ICommand<IAiring, Task<ResponseModel>>.CanExecute(IAiring parameter)
        { return _DecoratedObject.CanExecute(parameter); }

        /// <summary>
        /// Execute exists only as an explicit interface member, so a caller holding the concrete
        /// type must go through the ICommand interface to run it.
        /// </summary>
        async Task<ResponseModel> ICommand<IAiring, Task<ResponseModel>>.Execute(IAiring parameter)
        {
            var decoratorResult = await _DecoratedObject.Execute(parameter).ConfigureAwait(false);
            if (decoratorResult.Result.IsSuccessful)
            {
                // The recording inside the successful result is published together with the airing
                // that was passed in. Because the publish is awaited, the returned task completes
                // only after the event bus finishes, and an exception from publishing reaches the
                // caller.
                await PublishScheduleRecordingEvent(decoratorResult.Result.Result, parameter).ConfigureAwait(false);
            }

            return decoratorResult;
        }

        #region [ PublishScheduleRecordingEvent ]

        protected virtual Task PublishScheduleRecordingEvent(IRecording recording, IAiring airing)
        {
            return _EventBus.Publish(new Messages.UserRequestsRecordingContext
            {
                Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
                Channel = _DomainChannelToMessageChannelConverter.Convert(airing?.Channel),
                Program = _DomainProgramToMessageProgramConverter.Convert(airing?.Program),
                RecordingAction = Messages.RecordingActionType.Schedule,
            });
        }

        #endregion
    }
}

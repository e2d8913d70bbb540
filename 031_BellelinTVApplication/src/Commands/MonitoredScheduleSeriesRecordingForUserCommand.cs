/*
 * Wraps a series-recording schedule command that accepts either an airing or an InputModel, and
 * publishes a series schedule request on the event bus after a successful run. Each Execute
 * overload first calls the matching overload of the wrapped command. On success, it converts the
 * resulting series detail plus the airing's channel and program into message models and publishes
 * them with the Schedule action. Validation for both parameter shapes is passed through unchanged,
 * and the caller always receives the wrapped command's response model.
 */
using System;
using System.Threading.Tasks;

using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>Decorates <see cref="IScheduleSeriesRecordingForUserCommand"/> instances with instrumentation.</summary>
    public class MonitoredScheduleSeriesRecordingForUserCommand : IScheduleSeriesRecordingForUserCommand, IDecoratorPattern<IScheduleSeriesRecordingForUserCommand>
    {
        /// <summary>
        /// The wrapped command, used through both its IAiring and its InputModel command
        /// interfaces.
        /// </summary>
        private readonly IScheduleSeriesRecordingForUserCommand _DecoratedObject;
        private readonly Core.PublishSubscribePattern.TaskBased.IPublisher _EventBus;
        private readonly Core.Conversion.IConverter<IChannel, Messages.Model.Channel> _DomainChannelToMessageChannelConverter;
        private readonly Core.Conversion.IConverter<IProgram, Messages.Model.Program> _DomainProgramToMessageProgramConverter;
        /// <summary>
        /// Converts the series detail found in a successful result into the message model carried
        /// by the published context.
        /// </summary>
        private readonly Core.Conversion.IConverter<ISeriesDetail, Messages.Model.SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        /// <summary>Creates a new instance of the <see cref="MonitoredScheduleSeriesRecordingForUserCommand"/> class.</summary>
        /// <exception cref="ArgumentNullException"/>
        public MonitoredScheduleSeriesRecordingForUserCommand(
            IScheduleSeriesRecordingForUserCommand decoratedObject,
            Core.PublishSubscribePattern.TaskBased.IPublisher eventBus,
            Core.Conversion.IConverter<IChannel, Messages.Model.Channel> domainChannelToMessageChannelConverter,
            Core.Conversion.IConverter<IProgram, Messages.Model.Program> domainProgramToMessageProgramConverter,
            Core.Conversion.IConverter<ISeriesDetail, Messages.Model.SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter
        )
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
            _DomainProgramToMessageProgramConverter = domainProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(domainProgramToMessageProgramConverter));
            _DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new ArgumentNullException(nameof(domainSeriesDetailToMessageSeriesDetailConverter));
        }

        /// <summary>
        /// Explicit implementation, so the wrapped command is visible only through an
        /// IDecoratorPattern reference.
        /// </summary>
        IScheduleSeriesRecordingForUserCommand IDecoratorPattern<IScheduleSeriesRecordingForUserCommand>.DecoratedObject { get { return _DecoratedObject; } }

        /// <summary>Determines whether parameter is valid or not.</summary>
        public bool CanExecute(IAiring parameter)
        { return ((ICommand<IAiring, Task<ResponseModel>>) _DecoratedObject).CanExecute(parameter); }

        /// <summary>Determines whether parameter is valid or not.</summary>
        public bool CanExecute(InputModel parameter)
        { return _DecoratedObject.CanExecute(parameter); }

        /// <summary>Executes the command.</summary>
        /// <exception cref="InvalidOperationException"/>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="ArgumentException"/>
        public async Task<ResponseModel> Execute(IAiring parameter)
        {
            // The cast picks the wrapped command's IAiring overload of Execute, keeping this path
            // separate from the InputModel overload below. The airing passed in is also the one
            // whose channel and program are published.
            var decoratedResult = await ((ICommand<IAiring, Task<ResponseModel>>) _DecoratedObject).Execute(parameter).ConfigureAwait(false);
            if (decoratedResult.Result.IsSuccessful)
            {
                await PublishScheduleSeriesRecordingEvent(decoratedResult.Result.Result, parameter).ConfigureAwait(false);
            }

            return decoratedResult;
        }

        /// <summary>Executes the command.</summary>
        /// <exception cref="InvalidOperationException"/>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="ArgumentException"/>
        public virtual async Task<ResponseModel> Execute(InputModel parameter)
        {
            // This overload is virtual so a subclass can change it. The wrapped command receives
            // the InputModel as is, and parameter.Airing is read only on success, to supply the
            // channel and program of the event.
            var decoratedResult = await _DecoratedObject.Execute(parameter).ConfigureAwait(false);
            if (decoratedResult.Result.IsSuccessful)
            {
                await PublishScheduleSeriesRecordingEvent(decoratedResult.Result.Result, parameter.Airing).ConfigureAwait(false);
            }

            // The wrapped command's response is returned unchanged; publishing never alters it.
            return decoratedResult;
        }

        #region [ PublishEvent ]

        /// <summary>
        /// Shared by both Execute overloads. A null airing gives the converters null channel and
        /// program inputs rather than throwing here, since access goes through the null-conditional
        /// operator.
        /// </summary>
        protected virtual Task PublishScheduleSeriesRecordingEvent(ISeriesDetail seriesRecording, IAiring airing)
        {
            return _EventBus.Publish(new Messages.UserRequestsSeriesRecordingContext
            {
                SeriesDetail = _DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesRecording),
                Channel = _DomainChannelToMessageChannelConverter.Convert(airing?.Channel),
                Program = _DomainProgramToMessageProgramConverter.Convert(airing?.Program),
                RecordingAction = Messages.RecordingActionType.Schedule,
            });
        }

        #endregion
    }
}

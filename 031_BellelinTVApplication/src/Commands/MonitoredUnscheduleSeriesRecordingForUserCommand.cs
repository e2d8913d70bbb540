/*
 * Wraps a series-cancel command keyed by airing and publishes a series cancel request on the event
 * bus when the wrapped command reports success. The wrapped command runs first, and its response
 * model supplies the series detail. The channel and program come from the airing that was passed
 * in, and all three are converted to message models and sent with the Cancel action. Validation is
 * passed through, and the wrapped command's response is returned unchanged.
 */
using System;
using System.Threading.Tasks;

using Bellelin.API;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.CancelSeriesForUser;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>Decorates <see cref="ICancelSeriesDetailCommand"/> instances with instrumentation.</summary>
    public class MonitoredUnscheduleSeriesRecordingForUserCommand : ICancelSeriesDetailCommand, IDecoratorPattern<ICancelSeriesDetailCommand>
    {
        /// <summary>
        /// The wrapped command; this class adds only the publishing step around its Execute.
        /// </summary>
        private readonly ICancelSeriesDetailCommand _DecoratedObject;
        private readonly Core.PublishSubscribePattern.TaskBased.IPublisher _EventBus;
        private readonly Core.Conversion.IConverter<IChannel, Messages.Model.Channel> _DomainChannelToMessageChannelConverter;
        private readonly Core.Conversion.IConverter<IProgram, Messages.Model.Program> _DomainProgramToMessageProgramConverter;
        /// <summary>
        /// Converts the series detail taken from the response model into its message form.
        /// </summary>
        private readonly Core.Conversion.IConverter<ISeriesDetail, Messages.Model.SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

        /// <summary>Creates a new instance of the <see cref="MonitoredUnscheduleSeriesRecordingForUserCommand"/> class.</summary>
        /// <exception cref="ArgumentNullException"/>
        public MonitoredUnscheduleSeriesRecordingForUserCommand(
            ICancelSeriesDetailCommand decoratedObject,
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
        ICancelSeriesDetailCommand IDecoratorPattern<ICancelSeriesDetailCommand>.DecoratedObject { get { return _DecoratedObject; } }

        /// <summary>Determines whether parameter is valid or not.</summary>
        public bool CanExecute(IAiring parameter)
        { return _DecoratedObject.CanExecute(parameter); }

        /// <summary>Executes the command.</summary>
        /// <exception cref="InvalidOperationException"/>
        /// <exception cref="ArgumentNullException"/>
        /// <exception cref="ArgumentException"/>
        public async Task<ResponseModel> Execute(IAiring parameter)
        {
            var decoratedResult = await _DecoratedObject.Execute(parameter).ConfigureAwait(false);
            // With the null-conditional check, a response whose Result is null counts as
            // unsuccessful: no event is published, and the response is still returned.
            if (decoratedResult.Result?.IsSuccessful == true)
            {
                // The series detail comes from the response model's SeriesDetail property, not
                // from the result object. The arguments are passed airing first to match the
                // publishing method.
                await PublishUnscheduleSeriesRecordingEvent(parameter, decoratedResult.SeriesDetail).ConfigureAwait(false);
            }

            // Returned after the awaited publish, so an exception from publishing reaches the
            // caller instead of this response.
            return decoratedResult;
        }

        #region [ PublishUnscheduleRecordingEvent ]

        /// <summary>
        /// Virtual so a subclass can replace the published message; a null airing gives null inputs
        /// to the channel and program converters.
        /// </summary>
        protected virtual Task PublishUnscheduleSeriesRecordingEvent(IAiring airing, ISeriesDetail seriesDetail)
        {
            return _EventBus.Publish(new Messages.UserRequestsSeriesRecordingContext
            {
                SeriesDetail = _DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
                Channel = _DomainChannelToMessageChannelConverter.Convert(airing?.Channel),
                Program = _DomainProgramToMessageProgramConverter.Convert(airing?.Program),
                RecordingAction = Messages.RecordingActionType.Cancel,
            });
        }

        #endregion
    }
}

/*
 * Generic decorator for any command whose result is a BaseResponseModel over a sequence of
 * recordings. It runs the wrapped command, publishes one Delete UserRequestsRecordingContext
 * message for each recording listed in the result, and then returns the result unchanged. The
 * messages come from the recordings the response reports, not from the request parameter.
 * CanExecute is delegated to the wrapped command, which is also exposed through the explicit
 * IDecoratorPattern member.
 */
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages.Model;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// The constraint on TResult is what lets the publish step read Result.IsSuccessful and the
    /// recording sequence in Result.Result.
    /// </summary>
    public class MonitoredDeleteRecordingsCommand<TRequestParameters, TResult> : IDecoratorPattern<ICommand<TRequestParameters, Task<TResult>>>, ICommand<TRequestParameters, Task<TResult>>
        where TResult : BaseResponseModel<System.Collections.Generic.IEnumerable<IRecording>>
    {
        private readonly ICommand<TRequestParameters, Task<TResult>> _DecoratedObject;
        private readonly IPublisher _EventBus;
        private readonly IConverter<IChannel, TV.Messages.Model.Channel> _DomainChannelToMessageChannelConverter;
        private readonly IConverter<IProgram, TV.Messages.Model.Program> _DomainProgramToMessageProgramConverter;
        private readonly IConverter<IRecording, TV.Messages.Model.Recording> _DomainRecordingToMessageRecordingConverter;

        public MonitoredDeleteRecordingsCommand(ICommand<TRequestParameters, Task<TResult>> decoratedObject, IPublisher eventBus, IConverter<IChannel, TV.Messages.Model.Channel> domainChannelToMessageChannelConverter,
           IConverter<IProgram, TV.Messages.Model.Program> domainProgramToMessageProgramConverter, IConverter<IRecording, TV.Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
        {
            // Every collaborator is required, and the constructor throws ArgumentNullException for
            // any null one.
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _DomainChannelToMessageChannelConverter = domainChannelToMessageChannelConverter ?? throw new ArgumentNullException(nameof(domainChannelToMessageChannelConverter));
            _DomainProgramToMessageProgramConverter = domainProgramToMessageProgramConverter ?? throw new ArgumentNullException(nameof(domainProgramToMessageProgramConverter));
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
        }

        #region IDecoratorPattern<ICommand<TRequestParameters, Task<TResult>>> members

        ICommand<TRequestParameters, Task<TResult>> IDecoratorPattern<ICommand<TRequestParameters, Task<TResult>>>.DecoratedObject => _DecoratedObject;

        #endregion IDecoratorPattern<ICommand<TRequestParameters, Task<TResult>>> members

        #region ICommand<TRequestParameters, Task<TResult>> members

        public bool CanExecute(TRequestParameters parameter)
        {
            return _DecoratedObject.CanExecute(parameter);
        }

        public async Task<TResult> Execute(TRequestParameters parameter)
        {
            // Awaited first, so messages are built only from a finished response. If the wrapped
            // command throws, publishing is skipped.
            TResult decoraterResult = await _DecoratedObject.Execute(parameter).ConfigureAwait(false);
            await PublishDeleteRecordingsEvent(decoraterResult).ConfigureAwait(false);

            return decoraterResult;
        }

        protected virtual Task PublishDeleteRecordingsEvent(TResult responseModel)
        {
            // Publishing needs a non-null response, a non-null Result, IsSuccessful exactly true
            // and a non-null recording sequence. If IsSuccessful is false or null, or the response
            // is null, nothing is published.
            if (responseModel?.Result?.IsSuccessful == true && responseModel.Result.Result != null)
            {
                // ToList starts every Publish call at once, and WhenAll completes when all of them
                // have. For example, a successful result with three recordings makes three Publish
                // calls, and the returned task finishes when the last of them does. An empty
                // sequence gives WhenAll no tasks, so it completes at once.
                return Task.WhenAll(responseModel.Result.Result.Select(recording =>
                {
                    var userContextMessage = new TV.Messages.UserRequestsRecordingContext()
                    {
                        Channel = _DomainChannelToMessageChannelConverter.Convert(recording?.Airing?.Channel),
                        Program = _DomainProgramToMessageProgramConverter.Convert(recording?.Airing?.Program),
                        Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
                        RecordingAction = TV.Messages.RecordingActionType.Delete
                    };

                    // Null entries in the sequence are not skipped. The null-conditional access
                    // hands null to the converters for them.
                    return _EventBus.Publish(userContextMessage);
                }).ToList());
            }

            // An already completed task lets Execute await in the same way when there is nothing
            // to publish.
            return Task.FromResult<object>(null);
        }

        #endregion ICommand<TRequestParameters, Task<TResult>> members
    }
}

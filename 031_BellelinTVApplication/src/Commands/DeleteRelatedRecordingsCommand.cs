/*
 * Deletes all recordings related to a given recording through a DeleteAllRecordingsForUser use
 * case, built on each call from the stored user provider, recording service, publisher and
 * recording converter. Execute first checks CanExecute, which admits only recordings flagged as
 * part of a series or grouping, and throws InvalidOperationException otherwise.
 */
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages.Model;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class DeleteRelatedRecordingsCommand : IDeleteRecordingsCommand
    {
        protected virtual IReadOnlyUserProvider UserProvider { get; }
        protected virtual IRecordingService RecordingService { get; }
        protected virtual IPublisher PublishSubscribeBus { get; }
        protected virtual IConverter<IRecording, TV.Messages.Model.Recording> DomainRecordingToMessageRecordingConverter { get; }

        public DeleteRelatedRecordingsCommand(IReadOnlyUserProvider userProvider, IRecordingService recordingService,
                                              IPublisher publishSubscribeBus, IConverter<IRecording, TV.Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
        {
            UserProvider = userProvider;
            RecordingService = recordingService;
            PublishSubscribeBus = publishSubscribeBus;
            DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter;
        }

        public bool CanExecute(IRecording parameter)
        {
            // A missing flag counts as unrelated: IsPartOfSeriesOrGrouping of null or false gives
            // false. Only true lets Execute go ahead.
            return parameter.IsPartOfSeriesOrGrouping ?? false;
        }

        public Task<UseCases.DeleteAllRecordingsForUser.ResponseModel> Execute(IRecording parameter)
        {
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }

            // The use case's task is returned directly, and this command adds no handling of its
            // result.
            return new UseCases.DeleteAllRecordingsForUser(RecordingService, UserProvider, PublishSubscribeBus, DomainRecordingToMessageRecordingConverter).Execute(parameter);
        }
    }
}

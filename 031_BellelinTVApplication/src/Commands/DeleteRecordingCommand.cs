/*
 * Deletes a recording by building a new use case object on every Execute call and giving it the
 * recording service, user provider, publisher and recording-to-message converter held by this
 * command. CanExecute returns true for any input, including null, so Execute always goes on to the
 * use case. The returned task, its response model and any failure all come from the use case's own
 * Execute.
 */
using Bellelin.Core.Commands;
using System;
using System.Threading.Tasks;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Application.UseCases.DeleteRecordingForUser;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.Commands
{
    public class DeleteRecordingCommand : IDeleteRecordingCommand
    {
        protected virtual IReadOnlyUserProvider UserProvider { get; }

        protected virtual IRecordingService RecordingService { get; }

        protected virtual IPublisher PublishSubscribeBus { get; }

        /// <summary>
        /// Passed unchanged to each use case so that it can turn the domain recording into the
        /// message model.
        /// </summary>
        protected virtual IConverter<IRecording, Messages.Model.Recording> DomainRecordingToMessageRecordingConverter { get; }

        public DeleteRecordingCommand(
            IReadOnlyUserProvider userProvider,
            IRecordingService recordingService,
            IPublisher publishSubscribeBus,
            IConverter<IRecording, Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
        {
            // No argument is null-checked here, so a null dependency is handed to the use case as
            // it is.
            this.UserProvider = userProvider;
            this.RecordingService = recordingService;
            this.PublishSubscribeBus = publishSubscribeBus;
            this.DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter;
        }

        public bool CanExecute(IRecording parameter)
        {
            return true;
        }

        public Task<ResponseModel> Execute(IRecording parameter)
        {
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }

            // A fresh use case is built per call. Note that its argument order (service before
            // provider) differs from this constructor's order.
            UseCase useCase = new UseCase(
                this.RecordingService,
                this.UserProvider,
                this.PublishSubscribeBus,
                this.DomainRecordingToMessageRecordingConverter);

            return useCase.Execute(parameter);
        }
    }
}

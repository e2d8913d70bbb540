/*
 * Deletes a set of recordings for the current user by handing them to a DeleteRecordingsForUser
 * use case, which is built from the user provider, recording service, publisher and recording
 * converter held by this command. The public Execute takes an optional cancellation token. The
 * explicit ICommand members use the same CanExecute and Execute, passing a null token. Because of
 * the static import, ResponseModel here means DeleteRecordingsForUser.ResponseModel.
 */
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using static Bellelin.TV.Application.UseCases.DeleteRecordingsForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages.Model;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class DeleteRecordingsCommand : ICommand<IEnumerable<IRecording>, Task<ResponseModel>>
    {
        /// <summary>
        /// Dependencies are virtual get-only properties that the constructor assigns as given, so a
        /// subclass can override any of them to feed the use case a different instance.
        /// </summary>
        protected virtual IReadOnlyUserProvider UserProvider { get; }
        protected virtual IRecordingService RecordingService { get; }
        protected virtual IPublisher PublishSubscribeBus { get; }
        protected virtual IConverter<IRecording, TV.Messages.Model.Recording> DomainRecordingToMessageRecordingConverter { get; }

        public DeleteRecordingsCommand(IReadOnlyUserProvider userProvider, IRecordingService recordingService, 
                                       IPublisher publishSubscribeBus, IConverter<IRecording, TV.Messages.Model.Recording> domainRecordingToMessageRecordingConverter)
        {
            UserProvider = userProvider;
            RecordingService = recordingService;
            PublishSubscribeBus = publishSubscribeBus;
            DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter;
        }

        /// <summary>
        /// Accepts every parameter, including null. A subclass can override this to gate Execute,
        /// which throws InvalidOperationException whenever this returns false.
        /// </summary>
        protected virtual bool CanExecute(IEnumerable<IRecording> parameter)
        {
            return true;
        }

        public Task<ResponseModel> Execute(IEnumerable<IRecording> parameter, CancellationToken? cancellationToken)
        {
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }

            // A new use case is built on every call, so no state carries over between executions.
            // The use case's task is returned unawaited.
            return new UseCases.DeleteRecordingsForUser(RecordingService, UserProvider, PublishSubscribeBus, DomainRecordingToMessageRecordingConverter)
                                                   .Execute(parameter, cancellationToken);
        }

        #region ICommand<IEnumerable<IRecording>, Task<ResponseModel>> members

        bool ICommand<IEnumerable<IRecording>, Task<ResponseModel>>.CanExecute(IEnumerable<IRecording> parameter)
        {
            return CanExecute(parameter);
        }

        Task<ResponseModel> ICommand<IEnumerable<IRecording>, Task<ResponseModel>>.Execute(IEnumerable<IRecording> parameter)
        {
            // Callers going through the interface cannot supply a token, so null is passed on to
            // the use case.
            return Execute(parameter, null);
        }

        #endregion ICommand<IEnumerable<IRecording>,Task<ResponseModel>> members
    }
}

/*
 * Fetches one recording for the authenticated user through a RetrieveRecordingForAuthenticatedUser
 * use case, after checking that the parameters carry a recording id.
 */
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases;

namespace Bellelin.TV.Application.Commands
{
    public class GetRecordingCommand : ICommand<GetRecordingParameters, Task<UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>>
    {
        protected readonly IReadOnlyUserProvider UserProvider;
        protected readonly IRecordingService RecordingService;

        public GetRecordingCommand(IReadOnlyUserProvider userProvider, IRecordingService recordingService)
        {
            // Both dependencies are required, so a missing one fails at construction rather than
            // later in Execute.
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

        public bool CanExecute(GetRecordingParameters parameter)
        {
            // For example, a null parameter, or a RecordingId that is null or "", gives false.
            // Execute then throws InvalidOperationException before any service is called.
            return parameter != null && !string.IsNullOrEmpty(parameter.RecordingId);
        }

        public Task<UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel> Execute(GetRecordingParameters parameter)
        {
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }

            // A fresh use case is built on each call, and its task is returned unawaited.
            return new UseCases.RetrieveRecordingForAuthenticatedUser(UserProvider, RecordingService).Execute(parameter);
        }
    }
}

/*
 * Retrieves the authenticated user's recording quotas through the quota list use case and reduces
 * its response to just the collection.
 */
namespace Bellelin.TV.Application.Commands
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;

    public class RetrieveRecordingQuotasCommand : BaseCommand<ICollection<IRecordingQuota>>, IRetrieveRecordingQuotasCommand
    {
        public RetrieveRecordingQuotasCommand(IValueProvider<IUser> userProvider, IRecordingService recordingService)
        {
            UserProvider = userProvider;
            RecordingService = recordingService;
        }

        protected virtual IValueProvider<IUser> UserProvider { get; }

        protected virtual IRecordingService RecordingService { get; }

        protected override bool CanExecute()
        {
            // The command takes no parameter, so there is nothing to validate and it is always
            // executable.
            return true;
        }

        protected override async Task<ICollection<IRecordingQuota>> Execute(CancellationToken? cancellationToken)
        {
            var result = await new RetrieveRecordingQuotaListForAuthenticatedUser(UserProvider, RecordingService)
                                    .Execute(cancellationToken)
                                    .ConfigureAwait(false);

            // On failure the use case's failure details are dropped and an empty list is returned.
            // Callers therefore cannot tell a failed lookup from a user with no quotas.
            if (result.Result.IsSuccessful)
            {
                return result.RecordingQuotas;
            }

            return new List<IRecordingQuota>();
        }
    }
}

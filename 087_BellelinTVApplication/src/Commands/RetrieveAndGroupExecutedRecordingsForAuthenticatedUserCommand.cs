/*
 * Exposes the executed-recordings grouping use case as a contextual command taking
 * GetRecordingsFilterParameters. Each execution builds the use case from the five stored
 * dependencies and returns its task unchanged. The filter options pass through untouched.
 */
namespace Bellelin.TV.Application.Commands
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Time.TaskBased;
    using Bellelin.TV.Application.UseCases;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.TV.TVBootIntegration.Model;
    using Bellelin.TV.TVBootIntegration.Service;

    public class RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand : BaseContextualCommand<GetRecordingsFilterParameters, RetrieveAndGroupExecutedRecordingsForAuthenticatedUser.ResponseModel>, IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand
    {
        /// <summary>
        /// Kept as given, with no null checks, and handed to the use case constructor in this order
        /// on every execution.
        /// </summary>
        public RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand(IValueProvider<DomainModel.IUser> userProvider, IRecordingService recordingService, ITimeService timeService, IBootConfigurationSettingsService bootConfigurationSettingsService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            UserProvider = userProvider;
            RecordingService = recordingService;
            TimeService = timeService;
            BootConfigurationSettingsService = bootConfigurationSettingsService;
            ClientProfileInformationProvider = clientProfileInformationProvider;
        }

        protected virtual IValueProvider<DomainModel.IUser> UserProvider { get; }

        protected virtual IRecordingService RecordingService { get; }

        protected virtual ITimeService TimeService { get; }

        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

        protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

        protected override bool CanExecute(GetRecordingsFilterParameters input)
        {
            // Any non-null filter object is accepted; its individual options are not checked here.
            return input != null;
        }

        protected override Task<RetrieveAndGroupExecutedRecordingsForAuthenticatedUser.ResponseModel> Execute(GetRecordingsFilterParameters filterOptions, CancellationToken? cancellationToken)
        {
            // A new use case for each call keeps executions independent. The filter options are
            // forwarded as the use case's only input, along with the cancellation token.
            return new RetrieveAndGroupExecutedRecordingsForAuthenticatedUser(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService, ClientProfileInformationProvider)
                            .Execute(filterOptions, cancellationToken);
        }
    }

}

/*
 * Adapts the grouped-recordings filtering use case to the contextual command shape. The command
 * holds five dependencies and, on each execution, passes them with the caller's InputModel to a
 * newly created use case, returning its task directly. Its only logic of its own is refusing a
 * null input.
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

    public class RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand : BaseContextualCommand<RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel, RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.ResponseModel>, IRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand
    {
        /// <summary>
        /// Stored as given, with no null checks here; they are passed on in this same order to the
        /// use case constructor.
        /// </summary>
        public RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand(IValueProvider<DomainModel.IUser> userProvider, IRecordingService recordingService, ITimeService timeService, IBootConfigurationSettingsService bootConfigurationSettingsService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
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

        protected override bool CanExecute(RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel input)
        {
            // Only null is rejected; any non-null InputModel is accepted, whatever its contents,
            // and left to the use case.
            return input != null;
        }

        protected override Task<RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.ResponseModel> Execute(RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel input, CancellationToken? cancellationToken)
        {
            // Creating the use case per call means no state is kept between executions. The task
            // is returned without being awaited, together with the caller's cancellation token.
            return new RetrieveAndFilterGroupedRecordingsForAuthenticatedUser(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService, ClientProfileInformationProvider)
                            .Execute(input, cancellationToken);
        }
    }
}

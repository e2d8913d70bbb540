/*
 * Wraps the recordings grouping use case in a contextual command that takes its InputModel. Each
 * execution constructs the use case with the user provider, recording service, time service, boot
 * configuration settings service and client profile provider held here. It then returns the use
 * case's task.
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

    public class RetrieveAndGroupRecordingsForAuthenticatedUserCommand : BaseContextualCommand<RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel, RetrieveAndGroupRecordingsForAuthenticatedUser.ResponseModel>
    {
        /// <summary>
        /// No null checks are made; each dependency is kept for every later execution and passed on
        /// in this order.
        /// </summary>
        public RetrieveAndGroupRecordingsForAuthenticatedUserCommand(IValueProvider<DomainModel.IUser> userProvider, IRecordingService recordingService, ITimeService timeService, IBootConfigurationSettingsService bootConfigurationSettingsService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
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

        protected override bool CanExecute(RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel input)
        {
            // Rejects only a null InputModel; its contents are left to the use case.
            return input != null;
        }

        protected override Task<RetrieveAndGroupRecordingsForAuthenticatedUser.ResponseModel> Execute(RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel inputOptions, CancellationToken? cancellationToken)
        {
            // Building the use case per call means nothing from one execution is visible to the
            // next. The task is passed back unawaited.
            return new RetrieveAndGroupRecordingsForAuthenticatedUser(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService, ClientProfileInformationProvider)
                            .Execute(inputOptions, cancellationToken);
        }
    }

}

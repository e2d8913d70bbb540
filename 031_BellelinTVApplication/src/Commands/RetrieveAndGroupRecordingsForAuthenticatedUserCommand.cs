/*
 * Retrieves and groups the authenticated user's recordings by building a
 * RetrieveAndGroupRecordingsForAuthenticatedUser use case on every Execute. It passes that use
 * case the user provider, recording service, time service, boot configuration settings service and
 * client profile information provider it holds. Because of the static import, InputModel is the
 * use case's nested input type.
 */
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices;
using static Bellelin.TV.Application.UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
    public class RetrieveAndGroupRecordingsForAuthenticatedUserCommand : ICommand<InputModel, Task<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.ResponseModel>>
    {
        /// <summary>
        /// Dependencies are virtual get-only properties, so a subclass can override any of them to
        /// give the use case another instance.
        /// </summary>
        protected virtual IReadOnlyUserProvider UserProvider { get; }
        protected virtual IRecordingService RecordingService { get; }
        protected virtual IReadOnlyTimeService<Task<DateTime>> TimeService { get; }
        protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }
        protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

        public RetrieveAndGroupRecordingsForAuthenticatedUserCommand(IReadOnlyUserProvider userProvider, IRecordingService recordingService, IReadOnlyTimeService<Task<DateTime>> timeService,
                                                                   IBootConfigurationSettingsService bootConfigurationSettingsService, IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
        {
            // Every dependency is required, and a null argument fails here with
            // ArgumentNullException.
            UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
            BootConfigurationSettingsService = bootConfigurationSettingsService ?? throw new ArgumentNullException(nameof(bootConfigurationSettingsService));
            ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
        }

        public bool CanExecute(InputModel input)
        {
            // Only rejects a null input.
            return input != null;
        }

        public Task<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.ResponseModel> Execute(InputModel inputOptions)
        {
            // The input goes to a newly built use case as given, and that use case's task is
            // returned directly.
            return new UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService, ClientProfileInformationProvider)
                                    .Execute(inputOptions);
        }
    }
}

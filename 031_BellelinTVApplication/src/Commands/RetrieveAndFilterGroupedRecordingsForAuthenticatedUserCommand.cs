/*
 * Retrieves the authenticated user's recordings, grouped and filtered. It forwards the input model
 * to a new RetrieveAndFilterGroupedRecordingsForAuthenticatedUser use case, built on each call
 * from five injected dependencies: the user provider, recording service, time service, boot
 * configuration settings service and client profile information provider.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Model;
using Bellelin.TV.TVBootIntegration.Service;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand : IRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand
  {
    protected virtual IReadOnlyUserProvider UserProvider { get; }

    protected virtual IRecordingService RecordingService { get; }

    protected virtual IReadOnlyTimeService<Task<DateTime>> TimeService { get; }

    protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

    public RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand(
      IReadOnlyUserProvider userProvider,

      IRecordingService recordingService,

      IReadOnlyTimeService<Task<DateTime>> timeService,

      IBootConfigurationSettingsService bootConfigurationSettingsService,

      IValueProvider<ClientProfileInformation> clientProfileInformationProvider
      )
    {
      UserProvider = userProvider;

      RecordingService = recordingService;

      TimeService = timeService;

      BootConfigurationSettingsService = bootConfigurationSettingsService;

      // Only the client profile provider is checked for null here; the other four dependencies are
      // stored as given.
      ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
    }

    protected virtual IValueProvider<ClientProfileInformation> ClientProfileInformationProvider { get; }

    #region ICommand<InputModel, Task<ResponseModel>>

    /// <summary>
    /// The input is not inspected, so the command is always executable, including with a null
    /// input.
    /// </summary>
    public bool CanExecute(InputModel input)
    {
      return true;
    }

    public Task<ResponseModel> Execute(InputModel input)
    {
      // Execute has no CanExecute guard. Because CanExecute is always true, a guard would change
      // nothing, and whatever input arrives, null included, reaches the use case.
      return new RetrieveAndFilterGroupedRecordingsForAuthenticatedUser(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService, ClientProfileInformationProvider).Execute(input);
    }

    #endregion

  }


}

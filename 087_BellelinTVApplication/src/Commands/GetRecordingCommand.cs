/*
 * Retrieves one recording for the current user. The command delegates to a new
 * RetrieveRecordingForAuthenticatedUser use case built from a user provider and the recording
 * service.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using ResponseModel = Bellelin.TV.Application.UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel;

namespace Bellelin.TV.Application.Commands
{
  public class GetRecordingCommand : BaseContextualCommand<GetRecordingParameters, ResponseModel>
  {
    public GetRecordingCommand(IValueProvider<IUser> userProvider, IRecordingService recordingService)
    {
      // Both dependencies are stored without a null check.
      UserProvider = userProvider;
      RecordingService = recordingService;
    }

    protected virtual IValueProvider<IUser> UserProvider { get; }
    protected virtual IRecordingService RecordingService { get; }

    protected override bool CanExecute(GetRecordingParameters parameter)
    {
      // The null-conditional access makes a null parameter fail the same way as a null or empty
      // RecordingId. For example, a parameter whose RecordingId is "" is rejected.
      return !string.IsNullOrEmpty(parameter?.RecordingId);
    }

    protected override Task<ResponseModel> Execute(GetRecordingParameters parameter, CancellationToken? cancellationToken)
    {
      return new RetrieveRecordingForAuthenticatedUser(UserProvider, RecordingService).Execute(parameter, cancellationToken);
    }
  }
}

/*
 * Fetches the current user and returns it in a response model. It completes a TaskCompletionSource
 * from a callback instead of using async/await. The class carries the Obsolete attribute, so any
 * use raises a compiler warning.
 */
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.Services;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
  [System.Obsolete("2018-12-03 use case should not be used. No replacement forseen.")]
  public sealed class ChangeMobileNetworkMonitorConfigurationForUser
  {
    private readonly IReadOnlyUserProvider _UserProvider;

    /// <summary>
    /// Rejects a null provider at construction, so Execute can call it without a check.
    /// </summary>
    public ChangeMobileNetworkMonitorConfigurationForUser(IReadOnlyUserProvider userProvider)
    {
      if (userProvider == null)
        throw new System.ArgumentNullException("userProvider");

      _UserProvider = userProvider;
    }

    public Task<ResponseModel> Execute(INetworkMonitoringConfiguration networkMonitoringConfiguration)
    {
      // The returned task completes when the callback below calls TrySetResult, or through
      // whatever ContinueTask does with the tcs it is given.
      var tcs = new TaskCompletionSource<ResponseModel>();
      var userTask = _UserProvider.GetCurrentUser();

      tcs.ContinueTask(userTask, () =>
      {
        var response = new ResponseModel { User = userTask.Result };

        tcs.TrySetResult(response);
      });

      return tcs.Task;
    }

    /// <summary>
    /// Adds the user to the base response; no typed Result payload is declared here.
    /// </summary>
    public class ResponseModel : BaseResponseModel
    {
      public IUser User;
    }
  }
}

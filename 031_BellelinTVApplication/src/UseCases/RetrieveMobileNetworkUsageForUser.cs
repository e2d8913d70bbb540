/*
 * Reports mobile network usage for the current user as a fixed value of zero. After the user task
 * is handed to ContinueTask, the callback wraps the value in a DomainModelResult and completes the
 * TaskCompletionSource with a response that also carries the user.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
  public sealed class RetrieveMobileNetworkUsageForUser
  {
    private readonly IReadOnlyUserProvider _UserProvider;

    public RetrieveMobileNetworkUsageForUser(IReadOnlyUserProvider userProvider)
    {
      if (userProvider == null)
        throw new System.ArgumentNullException("userProvider");

      _UserProvider = userProvider;
    }

    public Task<ResponseModel> Execute()
    {
      var tcs = new TaskCompletionSource<ResponseModel>();
      var userTask = _UserProvider.GetCurrentUser();

      tcs.ContinueTask(userTask, () =>
      {
        // Fixed at zero minutes, so every response reports no usage whichever user is returned.
        var timeSpan = TimeSpan.FromMinutes(0);
        DomainModelResult<TimeSpan> timeSpanDomainModelResult = new DomainModelResult<TimeSpan>(timeSpan);
        ResponseModel response = new ResponseModel { User = userTask.Result, Result = timeSpanDomainModelResult };
        tcs.TrySetResult(response);
      });

      return tcs.Task;
    }

    public class ResponseModel : BaseResponseModel<TimeSpan>
    {
      public IUser User;
    }
  }
}

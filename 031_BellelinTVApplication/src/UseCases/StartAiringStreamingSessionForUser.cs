/*
 * Opens a streaming session for an airing on behalf of the current user and active account, and
 * returns the session result with both. The two lookups run concurrently before the session
 * service is called. An exception anywhere on that path is turned into a ResponseModel by
 * WebExceptionToResult instead of faulting the returned task. The class is marked Obsolete.
 */
using System;
using System.Threading.Tasks;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
  [Obsolete("2018-11-22 This use case serves no valid purpose anymore")]
  public sealed class StartAiringStreamingSessionForUser
  {
    private readonly IReadOnlyUserProvider _UserProvider;
    private readonly IReadOnlyAccountProvider _AccountProvider;
    private readonly IStreamingSessionService _StreamingSessionService;

    public StartAiringStreamingSessionForUser(IReadOnlyAccountProvider accountProvider, IReadOnlyUserProvider userProvider, IStreamingSessionService streamingSessionService)
    {
      _AccountProvider = accountProvider ?? throw new ArgumentNullException(nameof(accountProvider));
      _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
      _StreamingSessionService = streamingSessionService ?? throw new ArgumentNullException(nameof(streamingSessionService));
    }

    public async Task<ResponseModel> Execute(IAiring airing)
    {
      try
      {
        var accountTask = _AccountProvider.GetActiveAccount();
        var userTask = _UserProvider.GetCurrentUser();

        // WhenAll guarantees both tasks have finished, so reading Result below does not block.
        // ConfigureAwait(false) skips resuming on the captured context.
        await Task.WhenAll(accountTask, userTask).ConfigureAwait(false);

        IDomainModelResult<IAiringStreamingSession> result = await _StreamingSessionService.OpenStreamingSession(userTask.Result, accountTask.Result, airing).ConfigureAwait(false);

        return new ResponseModel { Account = accountTask.Result, User = userTask.Result, Result = result };
      }

      catch (Exception x)
      {
        // Every exception type is caught here, not only web errors; what the response then
        // contains is decided by WebExceptionToResult.
        return x.WebExceptionToResult<ResponseModel, IAiringStreamingSession>();
      }
    }

    public class ResponseModel : BaseResponseModel<IAiringStreamingSession>
    {
      public IUser User;
      public IAccount Account;
    }
  }
}

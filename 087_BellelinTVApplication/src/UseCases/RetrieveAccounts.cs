/*
 * Collects the acting user, that user's accounts and the active account into one response. The
 * active-account request starts first and runs while the user is fetched. It is then awaited
 * together with the accounts request, which needs the user. Any exception is turned into an error
 * result instead of leaving the method.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
  public sealed class RetrieveAccounts
  {
    private readonly IAccountService _AccountService;
    private readonly IValueProvider<IUser> _ActingUserProvider;
    private readonly IReadOnlyAccountProvider _ActingAccountProvider;

    public RetrieveAccounts(IAccountService accountService, IValueProvider<IUser> actingUserProvider, IReadOnlyAccountProvider actingAccountProvider)
    {
      _AccountService = accountService ?? throw new System.ArgumentNullException("accountService");
      _ActingUserProvider = actingUserProvider ?? throw new System.ArgumentNullException("actingUserProvider");
      _ActingAccountProvider = actingAccountProvider ?? throw new System.ArgumentNullException( "actingAccountProvider" ); ;
    }
    
    public async Task<ResponseModel> Execute(CancellationToken? cancellationToken)
    {
      ResponseModel response = new ResponseModel();
      try
      {
        // Started before the user is awaited, so the two requests overlap; it is awaited only at
        // WhenAll.
        var activeAccountTask = _ActingAccountProvider.GetActiveAccount();
        response.User = await _ActingUserProvider.GetValue(cancellationToken).ConfigureAwait(false);
        var accountGetTask = _AccountService.GetAccounts(response.User);
        // Both tasks have finished once this returns, so the .Result reads below do not block. If
        // either task fails, WhenAll throws and the catch maps the error.
        await Task.WhenAll(accountGetTask, activeAccountTask).ConfigureAwait(false);
        response.ActiveAccount = activeAccountTask.Result;
        response.Result = accountGetTask.Result;
      }
      catch ( System.Exception ex )
      {
        // User may already be set when a later step fails, so an error response can still carry
        // it.
        response.Result = ex.WebExceptionToResult<ICollection<IAccount>>();
      }
      
      return response;
    }

    public class ResponseModel : BaseResponseModel<ICollection<IAccount>>
    {
      public IUser User { get; set; }
      public IAccount ActiveAccount { get; set; }
    }
  }
}

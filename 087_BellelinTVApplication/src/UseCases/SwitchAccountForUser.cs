/*
 * Changes which account is active for the current user. It first fetches the user, then reports an
 * app-shutdown-or-logged-out event so that data collection ends the current session, and then
 * stores the given account as active. Success gives a plain DomainModelResult. Any exception
 * becomes the response through WebExceptionToResponse.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Instrumentation.AppLifecycleMessages;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.Providers;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
  public sealed class SwitchAccountForUser
  {
    private readonly IValueProvider<IUser> _ReadOnlyUserProvider;
    private readonly IAccountStorage _AccountStorage;
    private readonly IReportingService _DataCollectionReportingService;
    private readonly IValueProvider<ClientIdentifier> _ClientValueProvider;

    public SwitchAccountForUser(IValueProvider<IUser> readOnlyUserProvider, IAccountStorage accountStorage, IReportingService dataCollectionReportingService, IValueProvider<ClientIdentifier> clientValueProvider)
    {
      _ReadOnlyUserProvider = readOnlyUserProvider ?? throw new System.ArgumentNullException("readOnlyUserProvider");
      _AccountStorage = accountStorage ?? throw new System.ArgumentNullException("accountStorage");
      _ClientValueProvider = clientValueProvider ?? throw new System.ArgumentNullException("clientValueProvider");
      _DataCollectionReportingService = dataCollectionReportingService ?? throw new System.ArgumentNullException("dataCollectionReportingService");
    }
    
    public async Task<ResponseModel> Execute(IAccount account, CancellationToken? cancellationToken)
    {
      ResponseModel response = new ResponseModel();

      try
      {
        response.User = await _ReadOnlyUserProvider.GetValue(cancellationToken).ConfigureAwait(false);

        // The returned task is not awaited, so storing the account goes ahead without waiting for
        // the report to finish.
        ReportUserLogout();

        // This runs only after the user fetch succeeds; if the fetch throws, the active account is
        // left unchanged.
        await _AccountStorage.SetActiveAccount(account: account).ConfigureAwait(false);

        response.Result = new DomainModelResult();
      }
      catch (System.Exception ex)
      {
        // The whole response is replaced, so a User fetched before the failure is not carried into
        // the error response.
        response = ex.WebExceptionToResponse<ResponseModel>();
      }

      return response;
    }

    public class ResponseModel : BaseResponseModel
    {
      public IUser User { get; set; }
    }

    /// <summary>
    /// end the current session for consistency, no logout needed
    /// </summary>
    private
    async
    Task
    ReportUserLogout()
    {
      // The context is the client identifier, fetched with no cancellation token, and the
      // timestamp is in local time.
      AppShutdownOrLoggedOut appShutdownOrLoggedOut = new AppShutdownOrLoggedOut( timestamp: System.DateTime.Now,
                                                                                  uIInvocationPoint: CCInvocationPoints.NOT_YET_DEFINED,
                                                                                  messageTrigger: CCMessageTrigger.AppShutdownOrLoggedOut,
                                                                                  context: await _ClientValueProvider.GetValue( null ).ConfigureAwait( false ) );
      
      // Sends the event to the data collection service given to the constructor.
      await _DataCollectionReportingService.Report(appShutdownOrLoggedOut).ConfigureAwait( false);
    }
  }
}

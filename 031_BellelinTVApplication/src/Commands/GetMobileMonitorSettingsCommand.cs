/*
 * Reads the current user's mobile network monitoring configuration. It runs a new
 * RetrieveMobileNetworkMonitorConfigurationForUser use case with the injected user provider and
 * returns that use case's task unchanged.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.RetrieveMobileNetworkMonitorConfigurationForUser;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class GetMobileMonitorSettingsCommand : ICommandWithResult<Task<ResponseModel>>
  {
    protected virtual IReadOnlyUserProvider UserProvider { get; }

    public GetMobileMonitorSettingsCommand(IReadOnlyUserProvider userProvider)
    {
      UserProvider = userProvider;
    }

    #region ICommandWithResult<Task<ResponseModel>> Members

    /// <summary>
    /// This always returns true, so the guard in Execute never throws and every call reaches the
    /// use case.
    /// </summary>
    public bool CanExecute()
    {
      return true;
    }

    public Task<ResponseModel> Execute()
    {
      if (!CanExecute())
      {
        throw new InvalidOperationException();
      }

      return new RetrieveMobileNetworkMonitorConfigurationForUser(UserProvider).Execute();
    }

    #endregion
  }
}

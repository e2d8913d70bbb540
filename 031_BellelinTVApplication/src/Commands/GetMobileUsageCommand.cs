/*
 * Reads the current user's mobile network usage through a new RetrieveMobileNetworkUsageForUser
 * use case, built on each call from the injected user provider.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.RetrieveMobileNetworkUsageForUser;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class GetMobileUsageCommand : ICommandWithResult<Task<ResponseModel>>
  {
    protected virtual IReadOnlyUserProvider UserProvider { get; }

    public GetMobileUsageCommand(IReadOnlyUserProvider userProvider)
    {
      UserProvider = userProvider;
    }

    #region ICommandWithResult<Task<ResponseModel>> Members

    /// <summary>
    /// This always returns true, so the guard in Execute never throws and the use case's task is
    /// returned as is.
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

      return new RetrieveMobileNetworkUsageForUser(UserProvider).Execute();
    }

    #endregion
  }
}

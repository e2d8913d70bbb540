/*
 * Retrieves application information for the current user. It runs a new
 * RetrieveApplicationInformationForUser use case with the injected user, device and system
 * information providers and returns that use case's task unchanged.
 */
using Bellelin.Core.Commands;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.UseCases.RetrieveApplicationInformationForUser;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class GetApplicationInformationCommand : ICommandWithResult<Task<ResponseModel>>
  {
    private readonly IReadOnlyUserProvider UserProvider;
    private readonly IDeviceService DeviceService;
    private readonly IReadOnlySystemInformationProvider SystemInformationProvider;
    public GetApplicationInformationCommand(
      IReadOnlyUserProvider userProvider,

      IDeviceService deviceService
      ,
      IReadOnlySystemInformationProvider systemInformationProvider
      )
    {
      UserProvider = userProvider;

      DeviceService = deviceService;

      SystemInformationProvider = systemInformationProvider;
    }

    #region ICommandWithResult<Task<ResponseModel>>

    /// <summary>
    /// No precondition applies, so the command is always executable and the guard in Execute never
    /// throws.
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

      // A new use case instance is built on each call, so nothing is kept between executions.
      return new RetrieveApplicationInformationForUser(UserProvider, DeviceService, SystemInformationProvider).Execute();
    }

    #endregion
  }
}

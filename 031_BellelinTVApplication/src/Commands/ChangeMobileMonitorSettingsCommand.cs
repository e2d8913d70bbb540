/*
 * Changes the current user's mobile network monitoring configuration by passing a non-null
 * configuration to a new ChangeMobileNetworkMonitorConfigurationForUser use case built around the
 * injected user provider.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.UseCases.ChangeMobileNetworkMonitorConfigurationForUser;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class ChangeMobileMonitorSettingsCommand : ICommand<INetworkMonitoringConfiguration, Task<ResponseModel>>
  {
    protected virtual IReadOnlyUserProvider UserProvider { get; }

    public ChangeMobileMonitorSettingsCommand(IReadOnlyUserProvider userProvider)
    {
      UserProvider = userProvider;
    }

    #region ICommand<INetworkMonitoringConfiguration, Task<ResponseModel>> Members

    public bool CanExecute(INetworkMonitoringConfiguration parameter)
    {
      return parameter != null;
    }

    public Task<ResponseModel> Execute(INetworkMonitoringConfiguration parameter)
    {
      // A null configuration fails CanExecute and throws InvalidOperationException here rather
      // than being handed to the use case.
      if (!CanExecute(parameter))
      {
        throw new InvalidOperationException();
      }

      return new ChangeMobileNetworkMonitorConfigurationForUser(UserProvider).Execute(parameter);
    }

    #endregion
  }
}

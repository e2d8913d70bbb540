/*
 * Returns a fixed network monitor configuration together with the current user. Once the user task
 * is handed to ContinueTask, the callback builds a new private configuration object with set
 * values. It then wraps the object in a DomainModelResult and completes the TaskCompletionSource
 * with the response.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Application.Services;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
  public sealed class RetrieveMobileNetworkMonitorConfigurationForUser
  {
    private readonly IReadOnlyUserProvider _UserProvider;

    public RetrieveMobileNetworkMonitorConfigurationForUser(IReadOnlyUserProvider userProvider)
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
        // Since the application does not allow to change to the configuration, the use case always returns a
        // configuration with the default settings.

        var dummyNetworkMonitorConfiguration = new DummyNetworkMonitorConfiguration
        {
          ResetDay = 1,
          NotifyUsage = TimeSpan.FromMinutes(30),
          ShouldNotify = true,
          ShouldNotifyUsage = true
        };

        // Each call creates a fresh object with ResetDay 1, NotifyUsage of 30 minutes and both
        // notify flags true. A caller that changes its properties therefore does not affect later
        // results.
        var networkMonitoringConfigurationDomainModelResult = new DomainModelResult<INetworkMonitoringConfiguration>(dummyNetworkMonitorConfiguration);

        var response = new ResponseModel { User = userTask.Result, Result = networkMonitoringConfigurationDomainModelResult };

        tcs.TrySetResult(response);
      });

      return tcs.Task;
    }

    /// <summary>
    /// Private implementation with plain settable auto-properties; setting them raises no
    /// PropertyChanged notification.
    /// </summary>
    private class DummyNetworkMonitorConfiguration : INetworkMonitoringConfiguration
    {
      public uint ResetDay { get; set; }

      public bool ShouldNotify { get; set; }

      public bool ShouldNotifyUsage { get; set; }

      public TimeSpan NotifyUsage { get; set; }

#pragma warning disable 67
      /// <summary>
      /// Warning 67 (event never used) is suppressed because the interface requires this event but
      /// nothing here raises it.
      /// </summary>
      public event PropertyChangedEventHandler PropertyChanged;

#pragma warning restore 67
    }

    /// <summary>
    /// The configuration travels in the inherited Result, with the user added alongside it.
    /// </summary>
    public class ResponseModel : BaseResponseModel<INetworkMonitoringConfiguration>
    {
      public IUser User;
    }
  }
}

/*
 * Gathers application and device details for the current user. It starts the user, device and
 * system information requests together, waits on all three and copies their values into one
 * response. The device name falls back to an empty string when the device lookup fails or yields
 * no device.
 */
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
  public sealed class RetrieveApplicationInformationForUser
  {
    private readonly IReadOnlyUserProvider _UserProvider;
    private readonly IDeviceService _DeviceService;
    private readonly IReadOnlySystemInformationProvider _SystemInformationProvider;

    /// <summary>
    /// Each dependency is checked just before it is stored; the first null one throws
    /// ArgumentNullException carrying its parameter name.
    /// </summary>
    public RetrieveApplicationInformationForUser(IReadOnlyUserProvider userProvider, IDeviceService deviceService, IReadOnlySystemInformationProvider systemInformationProvider)
    {
      if (userProvider == null)
        throw new System.ArgumentNullException("userProvider");

      _UserProvider = userProvider;

      if (deviceService == null)
        throw new System.ArgumentNullException("deviceService");

      _DeviceService = deviceService;

      if (systemInformationProvider == null)
        throw new System.ArgumentNullException("systemInformationProvider");

      _SystemInformationProvider = systemInformationProvider;
    }

    public Task<ResponseModel> Execute()
    {
      var tcs = new TaskCompletionSource<ResponseModel>();
      var userTask = _UserProvider.GetCurrentUser();
      var deviceTask = _DeviceService.GetCurrent();
      var systemInformationTask = _SystemInformationProvider.GetCurrentDeviceInformation();

      // The callback reads the Result of all three tasks, so they are combined with WhenAll rather
      // than chained one after another.
      tcs.ContinueTask(Task.WhenAll(userTask, deviceTask, systemInformationTask), () =>
      {
        // App version, OS version and manufacturer are copied straight from the system information
        // result, with no check on that result.
        var response = new ResponseModel { User = userTask.Result,
                                           Version = systemInformationTask.Result.AppVersion,
                                           SystemVersion = systemInformationTask.Result.OSVersion,
                                           Manufacturer = systemInformationTask.Result.Manufacturer };

        // Both conditions are needed: a successful lookup that returns no device would otherwise
        // fail on Name. For example, IsSuccessful true with a null Result gives an empty
        // DeviceName.
        if (deviceTask.Result.IsSuccessful && deviceTask.Result.Result != null)
        {
          response.DeviceName = deviceTask.Result.Result.Name;
        }
        else
        {
          response.DeviceName = string.Empty;
        }

        tcs.TrySetResult(response);
      });

      return tcs.Task;
    }

    /// <summary>
    /// Does not derive from BaseResponseModel, so it carries only these five fields and no Result
    /// wrapper.
    /// </summary>
    public class ResponseModel
    {
      public IUser User;
      public System.Version Version;
      public string DeviceName;
      public string Manufacturer;
      public System.Version SystemVersion;
    }
  }
}

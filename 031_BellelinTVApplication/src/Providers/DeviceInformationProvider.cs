/*
 * Builds DeviceInformation from the current system information. It maps fields by hand rather than
 * through a converter: the unique device id, the system name, the app version, and a nested
 * personal-device update carrying the friendly name, manufacturer, model and SDK version. The
 * result goes through a TaskCompletionSource that is completed in the callback ContinueTask runs
 * for the system information task.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.Core.TaskBased;
using Bellelin.DeviceManagement;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Taskbased <see cref="IDeviceInformationProvider"/> for APP/TVAPP specific usage.
    /// </summary>
    public class DeviceInformationProvider : IDeviceInformationProvider
    {
        #region Fields

        private readonly IReadOnlySystemInformationProvider _SystemInformationProvider;

        #endregion

        #region Constructors

        public DeviceInformationProvider(IReadOnlySystemInformationProvider systemInformationProvider)
        {
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        #endregion

        #region Properties

        protected virtual IReadOnlySystemInformationProvider SystemInformationProvider => _SystemInformationProvider;

        #endregion

        #region Implementation of IDeviceInformationProvider

        /// <summary>
        /// The token is never read, so cancellation has no effect on this call.
        /// </summary>
        Task<DeviceInformation> IDeviceInformationProvider.GetDeviceInformation(CancellationToken? token)
        {
            TaskCompletionSource<DeviceInformation> tcs = new TaskCompletionSource<DeviceInformation>();

            // Read through the virtual property, so a subclass override is used here.
            Task<ISystemInformation> getCurrentDeviceInformationTask = SystemInformationProvider.GetCurrentDeviceInformation();
            tcs.ContinueTask(getCurrentDeviceInformationTask, () => {
                // Result is read inside the callback passed to ContinueTask, not on the calling
                // thread.
                ISystemInformation systemInformation = getCurrentDeviceInformationTask.Result;

                // SystemName fills both DeviceName and the nested FriendlyName. AppVersion and
                // SDKVersion are stored as their string forms.
                tcs.TrySetResult(
                    new DeviceInformation() {
                        Id = systemInformation.UniqueDeviceId,
                        DeviceName = systemInformation.SystemName,
                        SoftwareVersion = systemInformation.AppVersion.ToString(),
                        PersonalDeviceUpdate = new G_PersonalDeviceUpdate() {
                            XDeviceInfo = new T_XDeviceInfoUpdate() {
                                FriendlyName = systemInformation.SystemName,
                                Manufacturer = systemInformation.Manufacturer,
                                Model = systemInformation.Model,
                                SDKVersion = systemInformation.SDKVersion.ToString()
                            },
                        },
                    }
                );
            });

            // Callers receive the completion source's task, which finishes once the callback sets
            // the built object.
            return tcs.Task;
        }

        #endregion
    }
}

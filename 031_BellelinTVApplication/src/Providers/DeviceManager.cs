using Bellelin.BTA.Bridge.Services.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class DeviceRegistrationRequiredEventArgs
    {
        #region Properties

        /// <summary>
        /// Gets or sets request's status.
        /// </summary>
        public bool? IsRegistrationSuccessful;

        #endregion
    }

    public class RegisterCurrentDeviceResult : IRegisterCurrentDeviceResult
    {
        public bool Succeeded { get; set;}
    }

    public class DeviceManager : IDeviceManager
    {
        #region Events

        public event DeviceRegistrationRequiredHandler DeviceRegistrationRequired;

        #endregion

        #region Implementation of IDeviceManager

        /// <summary>
        /// Handlers run on a thread pool thread, not the caller's thread.
        /// </summary>
        Task<IRegisterCurrentDeviceResult> IDeviceManager.RegisterCurrentDevice()
        {
            //Note that this method will return after the device asked for a registration.
            //It will not re-try, this should be done by the device manager instance itself.
            TaskCompletionSource<IRegisterCurrentDeviceResult> tcs = new TaskCompletionSource<IRegisterCurrentDeviceResult>();
            Task.Run(() => {
                DeviceRegistrationRequiredEventArgs args = new DeviceRegistrationRequiredEventArgs();
                // With no handler, or one that leaves IsRegistrationSuccessful null, the result is
                // Succeeded = false.
                try
                {
                    DeviceRegistrationRequired?.Invoke(this, args);
                }
                catch (Exception ex)
                {
                    tcs.TrySetException(ex);
                    return;
                }

                // The task completes once all handlers return; no retry is attempted here.
                tcs.TrySetResult(new RegisterCurrentDeviceResult(){ Succeeded = args.IsRegistrationSuccessful ?? false});
            });

            return tcs.Task;
        }

        #endregion
    }

}

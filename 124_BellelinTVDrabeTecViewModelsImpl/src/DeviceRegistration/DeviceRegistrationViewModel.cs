/*
 * Loads the current device and the list of registered devices from IDeviceService, exposes both
 * read-only through IDeviceRegistrationViewModel, and unregisters devices. LoadData starts both
 * queries at once and completes when both have finished. Each result is stored only when the
 * service returns a non-null, successful result; otherwise the previous value stays, which is null
 * for both until the first success. The interface members are explicit implementations that
 * forward to protected virtual members, so subclasses can override them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.TV.DrabeTec.ViewModels.API.DeviceRegistration;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModel;
using Bellelin.Core.ObserverPattern;
using Bellelin.API;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.DeviceRegistration
{
    public class DeviceRegistrationViewModel : BaseNotifyPropertyChanged, IDeviceRegistrationViewModel
    {
        #region - Members -

        protected virtual IDevice CurrentDevice
        {
            get { return _CurrentDevice; }
            set { SetValue(ref _CurrentDevice, value); }
        }

        protected virtual IEnumerable<IDevice> RegisteredDevices
        {
            get { return _RegisteredDevices; }
            set { SetValue(ref _RegisteredDevices, value); }
        }

        private IDevice _CurrentDevice = null;

        private IEnumerable<IDevice> _RegisteredDevices;

        #endregion

        #region - Dependencies -

        private readonly IDeviceService _DeviceService;

        #endregion

        #region - Construction -

        public DeviceRegistrationViewModel(IDeviceService deviceService)
        {
            // Fails at construction instead of at the first service call, since every load and
            // unregister goes through this service.
            if (deviceService == null)
            {
                throw new ArgumentNullException("deviceService");
            }

            this._DeviceService = deviceService;
        }

        #endregion

        #region - IDeviceRegistrationViewModel -

        IDevice IDeviceRegistrationViewModel.CurrentDevice
        {
            get { return this.CurrentDevice; }
        }

        IEnumerable<IDevice> IDeviceRegistrationViewModel.RegisteredDevices
        {
            get { return this.RegisteredDevices; }
        }

        protected virtual Task LoadData(CancellationToken? cancellationToken)
        {
            // Both tasks are created before anything is awaited, so the two service calls run at
            // the same time. WhenAll faults if either one throws, but it still waits for the other
            // to finish.
            var determineCurrentDeviceTask = this.DetermineCurrentDevice(cancellationToken);
            var determineDevicesListTask = this.DetermineRegisteredDevices(cancellationToken);

            return Task.WhenAll(determineCurrentDeviceTask, determineDevicesListTask);
        }

        Task IDeviceRegistrationViewModel.LoadData(CancellationToken? cancellationToken)
        {
            return this.LoadData(cancellationToken);
        }

        #endregion

        #region - Logic -

        /// <summary>
        /// A null device is ignored and the returned task completes without calling the service.
        /// RegisteredDevices is not changed here; it is updated only through LoadData.
        /// </summary>
        protected virtual async Task RemoveRegisteredDevice(IDevice device, CancellationToken? cancellationToken)
        {
            if (device != null)
            {
                await this._DeviceService.Unregister(device).ConfigureAwait(false);
            }
        }

        Task IDeviceRegistrationViewModel.RemoveRegisteredDevice(IDevice device, CancellationToken? cancellationToken)
        {
            return this.RemoveRegisteredDevice(device, cancellationToken);
        }

        private async Task DetermineCurrentDevice(CancellationToken? cancellationToken)
        {
            // Because of ConfigureAwait(false), the property setter below may run on a thread
            // other than the caller's. A null or unsuccessful result leaves CurrentDevice
            // unchanged.
            var deviceResults = await this._DeviceService.GetCurrent().ConfigureAwait(false);
            if (deviceResults != null && deviceResults.IsSuccessful)
            {
                this.CurrentDevice = deviceResults.Result;
            }
        }

        private async Task DetermineRegisteredDevices(CancellationToken? cancellationToken)
        {
            // Same handling as for the current device: RegisteredDevices is replaced only by a
            // non-null, successful result, and the setter may run off the caller's thread.
            var deviceResults = await this._DeviceService.GetAll().ConfigureAwait(false);
            if (deviceResults != null && deviceResults.IsSuccessful)
            {
                this.RegisteredDevices = deviceResults.Result;
            }
        }

        #endregion
    }
}

/*
 * Gathers the current user, the current device and the system information into one response model.
 * The three lookups start together and are awaited as a group, so if any one faults the awaited
 * WhenAll rethrows and no partial response is built. Version, OS version and manufacturer are
 * copied straight from the system information, while the device name depends on whether the device
 * lookup succeeded.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RetrieveApplicationInformationForUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IDeviceService _DeviceService;
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;

        public RetrieveApplicationInformationForUser(IValueProvider<IUser> userProvider, IDeviceService deviceService,
            IValueProvider<ISystemInformation> systemInformationProvider)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        public async Task<ResponseModel> Execute(Nullable<CancellationToken> cancellationToken)
        {
            Task<IUser> userTask = _UserProvider.GetValue(cancellationToken);
            Task<IDomainModelResult<IDevice>> getDeviceTask = _DeviceService.GetCurrent();
            Task<ISystemInformation> getSystemInformationTask = _SystemInformationProvider.GetValue(cancellationToken);

            // The .Result reads below run only after this completes, so they do not block.
            await Task.WhenAll(userTask, getDeviceTask, getSystemInformationTask)
                .ConfigureAwait(false);

            ResponseModel responseModel = new ResponseModel()
            {
                User = userTask.Result,
                Version = getSystemInformationTask.Result.AppVersion,
                SystemVersion = getSystemInformationTask.Result.OSVersion,
                Manufacturer = getSystemInformationTask.Result.Manufacturer
            };

            // A device counts only when the result reports success and also carries a device. A
            // failed lookup, or IsSuccessful true with a null Result, yields an empty string as
            // the name rather than null.
            if (getDeviceTask.Result.IsSuccessful && getDeviceTask.Result.Result != null)
            {
                responseModel.DeviceName = getDeviceTask.Result.Result.Name;
            }
            else
            {
                responseModel.DeviceName = string.Empty;
            }

            return responseModel;
        }

        /// <summary>
        /// Flat result handed back to the caller; Execute fills each property once.
        /// </summary>
        public class ResponseModel
        {
            public IUser User { get; set; }
            public Version Version { get; set; }
            public string DeviceName { get; set; }
            public string Manufacturer { get; set; }
            public Version SystemVersion { get; set; }
        }
    }
}

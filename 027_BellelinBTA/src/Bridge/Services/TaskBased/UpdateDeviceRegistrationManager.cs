/*
 * Compares the current device's information with the server's list of registered devices and sends
 * an update only when they differ or the device is not listed. Request parameters are built
 * through the base class's network-specific factory. Device information and the device list are
 * then fetched concurrently, and the matching entry is checked field by field.
 * IsDeviceRegistrationUpdateNeeded and the comparison are virtual, so a subclass can change when
 * an update is sent.
 */
namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Core.ComponentSelection.TaskBased;
    using Core.FactoryPattern.TaskBased;
    using BTA.Services;
    using BTA.Services.TaskBased;
    using BTA.Model;
    using Bridge.TaskBased;

    public class UpdateDeviceRegistrationManager : BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IUpdateDeviceRegistrationManager
    {
        public UpdateDeviceRegistrationManager(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IDeviceInformationProvider deviceInformationProvider, IDeviceRegistrationService deviceRegistrationService) : base(networkSpecificRequestParameterFactoryComponentSelector)
        {
            _DeviceInformationProvider = deviceInformationProvider ?? throw new ArgumentNullException(nameof(deviceInformationProvider));
            _DeviceRegistrationService = deviceRegistrationService ?? throw new ArgumentNullException(nameof(deviceRegistrationService));
        }

        readonly IDeviceInformationProvider _DeviceInformationProvider;
        readonly IDeviceRegistrationService _DeviceRegistrationService;

        protected virtual IDeviceInformationProvider DeviceInformationProvider { get { return _DeviceInformationProvider; } }
        protected virtual IDeviceRegistrationService DeviceRegistrationService { get { return _DeviceRegistrationService; } }



        /// <summary>
        /// The token reaches only GetDeviceInformation; parameter creation and the registration
        /// service calls receive none.
        /// </summary>
        async Task IUpdateDeviceRegistrationManager.UpdateCurrentDeviceRegistration(CancellationToken? token)
        {
            // Parameters are built and awaited before either fetch starts, because GetDeviceList
            // needs them.
            GetDeviceListRequestParameters getDeviceListParameters = await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => new GetDeviceListRequestParameters(networkSpecificRequestParameters), default(CancellationToken?)).ConfigureAwait(false);
            Task<DeviceInformation> getDeviceInformationTask = DeviceInformationProvider.GetDeviceInformation(token);
            Task<GetDeviceListResult> getDeviceListTask = DeviceRegistrationService.GetDeviceList(getDeviceListParameters);

            // If either fetch faults, awaiting WhenAll rethrows, and no comparison or update takes
            // place.
            await Task.WhenAll(getDeviceInformationTask, getDeviceListTask).ConfigureAwait(false);

            DeviceInformation device = getDeviceInformationTask.Result;
            // Any null step in this result chain leaves registeredDevices null, and the match
            // below then becomes null too.
            T_RegisteredDeviceList registeredDevices = getDeviceListTask.Result?.Response?.BTAResponse?.RegisteredDevices;
            // Matching is by DeviceId equal to device.Id; when there are duplicate entries, only
            // the first is compared.
            T_RegisteredDevice matchedDevice = registeredDevices?.FirstOrDefault(x => x.DeviceId == device.Id);
            // A null match always counts as needing an update, so an unlisted device still gets an
            // UpdateDevice call.
            if (IsDeviceRegistrationUpdateNeeded(device, matchedDevice))
            {
                // DeviceInformation derives from the update document type, so the fetched device
                // itself is sent as the document, keyed by its own Id.
                UpdateDeviceRequestParameters updateDeviceParameters = await CreateNetworkSpecificRequestParameters(networkSpecificRequestParameters => { return new UpdateDeviceRequestParameters(networkSpecificRequestParameters) { DeviceId = device.Id, DocumentUpdateDevice = device }; }, default(CancellationToken?)).ConfigureAwait(false);

                // The update's result is not inspected; only an exception from the call reaches
                // the caller.
                await DeviceRegistrationService.UpdateDevice(updateDeviceParameters).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// The default rule is to update whenever the devices are not identical; overriding it can
        /// skip updates or force them.
        /// </summary>
        protected virtual bool IsDeviceRegistrationUpdateNeeded(DeviceInformation device, T_RegisteredDevice matchedDevice)
        {
            return !AreThePropertiesValuesOfTheDevicesIdentical(device, matchedDevice);
        }

        protected virtual bool AreThePropertiesValuesOfTheDevicesIdentical(DeviceInformation device, T_RegisteredDevice matchedDevice)
        {
            // Every listed field must match and a missing matchedDevice never matches; PersonalDeviceUpdate
            // and both XDeviceInfo levels are dereferenced without null checks.
            return matchedDevice != null
                && device.DeviceName == matchedDevice.DeviceName
                && device.SoftwareVersion == matchedDevice.SWVersion
                && device.PersonalDeviceUpdate.XDeviceInfo.FriendlyName == matchedDevice.XDeviceInfo.XDeviceInfo.FriendlyName
                && device.PersonalDeviceUpdate.XDeviceInfo.Manufacturer == matchedDevice.XDeviceInfo.XDeviceInfo.Manufacturer
                && device.PersonalDeviceUpdate.XDeviceInfo.Metrics == matchedDevice.XDeviceInfo.XDeviceInfo.Metrics
                && device.PersonalDeviceUpdate.XDeviceInfo.Model == matchedDevice.XDeviceInfo.XDeviceInfo.Model
                && device.PersonalDeviceUpdate.XDeviceInfo.ModelVersion == matchedDevice.XDeviceInfo.XDeviceInfo.ModelVersion
                && device.PersonalDeviceUpdate.XDeviceInfo.OS == matchedDevice.XDeviceInfo.XDeviceInfo.OS
                && device.PersonalDeviceUpdate.XDeviceInfo.SDKVersion == matchedDevice.XDeviceInfo.XDeviceInfo.SDKVersion;
        }
    }
}

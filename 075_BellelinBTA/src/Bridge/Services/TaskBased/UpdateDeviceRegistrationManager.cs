/*
 * Keeps the registration of the current device on the server in step with the device information
 * gathered locally. UpdateCurrentDeviceRegistration builds its request parameters through the base
 * class's network-specific factory. It then fetches the local device information and the
 * registered device list at the same time, and picks the first list entry whose DeviceId equals
 * the local Id. An update request is sent only when no entry matches or a compared property
 * differs; subclasses can override both checks and the dependency getters.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Model;
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class UpdateDeviceRegistrationManager: BaseBTAServiceForClientProfileNetworkTypeSpecificBasedServices, IUpdateDeviceRegistrationManager
	{
		private readonly IDeviceInformationProvider _DeviceInformationProvider;
		private readonly IDeviceRegistrationService _DeviceRegistrationService;
		public UpdateDeviceRegistrationManager(IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, IDeviceInformationProvider deviceInformationProvider, IDeviceRegistrationService deviceRegistrationService)
			: base(networkSpecificRequestParameterFactoryComponentSelector)
		{
			// Both dependencies are required, so a null argument throws here at construction
			// instead of failing later inside an update.
			_DeviceInformationProvider = deviceInformationProvider ?? throw new ArgumentNullException(nameof(deviceInformationProvider));
			_DeviceRegistrationService = deviceRegistrationService ?? throw new ArgumentNullException(nameof(deviceRegistrationService));
		}

		protected virtual IDeviceInformationProvider DeviceInformationProvider
		{
			get
			{
				return _DeviceInformationProvider;
			}
		}

		protected virtual IDeviceRegistrationService DeviceRegistrationService
		{
			get
			{
				return _DeviceRegistrationService;
			}
		}

		async Task IUpdateDeviceRegistrationManager.UpdateCurrentDeviceRegistration(CancellationToken? token)
		{
			// The list parameters must exist before the two calls start, because only the
			// device-list call takes them; the device-information call receives just the token.
			GetDeviceListRequestParameters getDeviceListRequestParameters = await CreateNetworkSpecificRequestParameters<GetDeviceListRequestParameters>((networkSpecificRequestParameters) =>
				new GetDeviceListRequestParameters(networkSpecificRequestParameters)).ConfigureAwait(false);

			//Retrieve device meta-information e.g. Device name, OS name, Software version
			Task<DeviceInformation> deviceInformationTask = DeviceInformationProvider.GetDeviceInformation(token);

			//Retrieve registered device list
			Task<GetDeviceListResult> getDeviceListRestRequestTask = DeviceRegistrationService.GetDeviceList(getDeviceListRequestParameters);

			//Wait for device meta-information and registered device list
			await Task.WhenAll(deviceInformationTask, getDeviceListRestRequestTask).ConfigureAwait(false);

			// Reading Result does not block here, since WhenAll has already completed both tasks;
			// if either task faulted, WhenAll threw before this line.
			DeviceInformation device = deviceInformationTask.Result;

			// A missing result, response, BTAResponse or device list yields null, just as having
			// no matching Id does, and both cases lead to a full update.
			T_RegisteredDevice2 matchedDevice = getDeviceListRestRequestTask.Result?.Response?.BTAResponse?.RegisteredDevices?.FirstOrDefault(x => x.DeviceId == device.Id);

			if (IsDeviceRegistrationUpdateNeeded(device, matchedDevice))
			{
				//Update device information
				UpdateDeviceRequestParameters updateDeviceRequestParameters = await CreateNetworkSpecificRequestParameters<UpdateDeviceRequestParameters>((networkSpecificRequestParameters) =>
					new UpdateDeviceRequestParameters(networkSpecificRequestParameters)
					{
						DeviceId = device.Id,
						DocumentUpdateDevice = device,
					}).ConfigureAwait(false);
				await DeviceRegistrationService.UpdateDevice(updateDeviceRequestParameters).ConfigureAwait(false);
			}
		}
		protected virtual bool IsDeviceRegistrationUpdateNeeded(DeviceInformation device, T_RegisteredDevice2 matchedDevice) => matchedDevice == null || !AreThePropertiesValuesOfTheDevicesIdentical(device, matchedDevice);

		protected virtual bool AreThePropertiesValuesOfTheDevicesIdentical(DeviceInformation device, T_RegisteredDevice2 matchedDevice)
		{
			// All fields are compared with ==, so one difference makes the result false: for
			// example, an equal name but a SWVersion of 2.1 against a local 2.2 causes an update.
			return matchedDevice != null && device.DeviceName == matchedDevice.DeviceName && device.SoftwareVersion == matchedDevice.SWVersion && device.PersonalDeviceUpdate.XDeviceInfo.FriendlyName == matchedDevice.XDeviceInfo.XDeviceInfo.FriendlyName && device.PersonalDeviceUpdate.XDeviceInfo.Manufacturer == matchedDevice.XDeviceInfo.XDeviceInfo.Manufacturer && device.PersonalDeviceUpdate.XDeviceInfo.Metrics == matchedDevice.XDeviceInfo.XDeviceInfo.Metrics && device.PersonalDeviceUpdate.XDeviceInfo.Model == matchedDevice.XDeviceInfo.XDeviceInfo.Model && device.PersonalDeviceUpdate.XDeviceInfo.ModelVersion == matchedDevice.XDeviceInfo.XDeviceInfo.ModelVersion && device.PersonalDeviceUpdate.XDeviceInfo.OS == matchedDevice.XDeviceInfo.XDeviceInfo.OS && device.PersonalDeviceUpdate.XDeviceInfo.SDKVersion == matchedDevice.XDeviceInfo.XDeviceInfo.SDKVersion;
		}
	}
}

/*
 * Sends the current OTT device's information to the device registration service as a command.
 * SendDeviceInfo asks the component selector for a factory of network-specific request parameters
 * and has that factory build them. It then reads the device information from its provider and
 * wraps both into an UpdateDeviceRequestParameters. Execute on the ICommand interface only
 * forwards to SendDeviceInfo. The result of UpdateDevice is awaited but not inspected, and any
 * exception from the selector, factory, provider or service reaches the caller.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Commands
{
    public class LatestOTTDeviceInformationUpdate : ICommand
    {
        /// <summary>
        /// Every dependency is required; a null argument throws ArgumentNullException here, so
        /// later calls use the properties without checks.
        /// </summary>
        public LatestOTTDeviceInformationUpdate(IDeviceRegistrationService deviceRegistrationService, IValueProvider<OTTDeviceInformation> deviceInformationProvider, IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
        {
            DeviceRegistrationService = deviceRegistrationService ?? throw new ArgumentNullException(nameof(deviceRegistrationService));
            DeviceInformationProvider = deviceInformationProvider ?? throw new ArgumentNullException(nameof(deviceInformationProvider));
            NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));
        }

        protected virtual IDeviceRegistrationService DeviceRegistrationService { get; }

        protected virtual IValueProvider<OTTDeviceInformation> DeviceInformationProvider { get; }

        protected virtual IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> NetworkSpecificRequestParameterFactoryComponentSelector { get; }

        protected virtual async Task SendDeviceInfo(CancellationToken? cancellationToken = null)
        {
            INetworkTypeSpecificRequestParameters networkSpecificRequestParameters = await (await NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false)).Create(cancellationToken).ConfigureAwait(false);
            OTTDeviceInformation deviceInformation = await DeviceInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
            // deviceInformation supplies the name and version, and, being a G_PersonalDeviceUpdate
            // itself, it is also the whole personal device update payload.
            UpdateDeviceRequestParameters updateDeviceRequestParameters = new UpdateDeviceRequestParameters(networkSpecificRequestParameters)
            {
                DocumentUpdateDevice = new BTADocUpdateDevice_v51()
                {
                    DeviceName = deviceInformation.DeviceName,
                    SoftwareVersion = deviceInformation.SoftwareVersion,
                    PersonalDeviceUpdate = deviceInformation
                }
            };
            await DeviceRegistrationService.UpdateDevice(updateDeviceRequestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// Explicit implementation; subclasses change the behaviour by overriding SendDeviceInfo.
        /// </summary>
        Task ICommand.Execute(CancellationToken? cancellationToken) => SendDeviceInfo(cancellationToken);
    }

    /// <summary>
    /// Extends the personal device update model with a name and a software version, which
    /// SendDeviceInfo copies into the document's own fields.
    /// </summary>
    public class OTTDeviceInformation : G_PersonalDeviceUpdate
    {
        public string DeviceName { get; set; }

        public string SoftwareVersion { get; set; }
    }
}

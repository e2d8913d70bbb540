/*
 * Sends an update-device request describing an OTT device when run as a command. Execute hands off
 * to SendDeviceInfo, which first selects a factory through the component selector and creates the
 * network-specific request parameters. It then fetches the device information and wraps it into a
 * v51 update document for the registration service. The service's result is discarded, and nothing
 * here catches exceptions, so a failure in any step faults the returned task.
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
        public LatestOTTDeviceInformationUpdate(IDeviceRegistrationService deviceRegistrationService
                                                    , IValueProvider<OTTDeviceInformation> deviceInformationProvider
                                                    , IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector)
        {
            // Each dependency is required. A null argument throws ArgumentNullException at
            // construction, so SendDeviceInfo can use the properties without null checks.
            this.DeviceRegistrationService = deviceRegistrationService ?? throw new ArgumentNullException(nameof(deviceRegistrationService));
            this.DeviceInformationProvider = deviceInformationProvider ?? throw new ArgumentNullException(nameof(deviceInformationProvider));
            this.NetworkSpecificRequestParameterFactoryComponentSelector = networkSpecificRequestParameterFactoryComponentSelector ?? throw new ArgumentNullException(nameof(networkSpecificRequestParameterFactoryComponentSelector));
        }

        protected IDeviceRegistrationService DeviceRegistrationService { get; }
        protected IValueProvider<OTTDeviceInformation> DeviceInformationProvider { get; }
        protected IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> NetworkSpecificRequestParameterFactoryComponentSelector { get; }

        /// <summary>
        /// The steps run in sequence: selector, factory, information provider, then the service
        /// call. The parameters object must exist before the request can be built around it.
        /// </summary>
        protected virtual async Task SendDeviceInfo(CancellationToken? cancellationToken = null)
        {
            IFactory<INetworkTypeSpecificRequestParameters> networkTypeSpecificRequestParametersFactory = await this.NetworkSpecificRequestParameterFactoryComponentSelector.SelectComponent().ConfigureAwait(false);
            INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters = await networkTypeSpecificRequestParametersFactory.Create(cancellationToken).ConfigureAwait(false);
            OTTDeviceInformation DeviceInformation = await this.DeviceInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
            // The same information object fills the document twice. Its name and version are
            // copied into their own fields, and the whole object, which derives from
            // G_PersonalDeviceUpdate, is set as PersonalDeviceUpdate.
            UpdateDeviceRequestParameters updateDeviceRequestParameters = new UpdateDeviceRequestParameters(networkTypeSpecificRequestParameters)
            {
                DocumentUpdateDevice = new BTADocUpdateDevice_v51
                {
                    DeviceName = DeviceInformation.DeviceName,
                    SoftwareVersion = DeviceInformation.SoftwareVersion,
                    PersonalDeviceUpdate = DeviceInformation
                }
            };
            // The returned value is deliberately ignored. Only completion or failure of the call
            // matters to this command.
            _ = await this.DeviceRegistrationService.UpdateDevice(updateDeviceRequestParameters).ConfigureAwait(false);
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through an
        /// ICommand reference. It returns the task from the virtual method, so subclass overrides
        /// take effect.
        /// </summary>
        Task ICommand.Execute(CancellationToken? cancellationToken)
        {
            return this.SendDeviceInfo(cancellationToken);
        }
    }
}

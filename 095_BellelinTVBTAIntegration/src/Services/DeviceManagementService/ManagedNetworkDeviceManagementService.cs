/*
 * Changes how the device management base class finds the current streaming device: it asks the
 * set-top-box registration info service instead. Request parameters come from the inherited
 * network-specific factory, with the cancellation token passed along. The registration info reply
 * is then wrapped as the current streaming device result.
 */
using Bellelin.BTA.Bridge.Services.TaskBased;
using Bellelin.BTA.Model;
using Bellelin.BTA.Services;
using Bellelin.Core.ComponentSelection.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.FactoryPattern.TaskBased;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.Services.DeviceManagementService;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.BTAIntegration.Services.DeviceManagementService
{
    public class ManagedNetworkDeviceManagementService : DeviceManagementService
    {
        /// <summary>
        /// Every dependency except the set-top-box registration info service is passed straight to
        /// the base constructor.
        /// </summary>
        public ManagedNetworkDeviceManagementService(
            IComponentSelector<IFactory<INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector,
            IDeviceRegistrationService deviceRegistrationService,
            IDrmClientRegistrationService drmClientRegistrationService,
            IReadOnlyDrmProvider readOnlyDrmProvider,
            IValueProvider<ISystemInformation> readOnlySystemInformationProvider,
            ISTBRegistrationInfoService stbRegistrationInfoService,
            IConverter<Tuple<DeviceType, OSType>, DeviceTypeExternalId> deviceTypeAndOSTypeToDeviceTypeExternalIdConverter)
            : base(networkSpecificRequestParameterFactoryComponentSelector, deviceRegistrationService, drmClientRegistrationService, readOnlyDrmProvider, readOnlySystemInformationProvider, deviceTypeAndOSTypeToDeviceTypeExternalIdConverter)
        {
            // Rejects null at construction, so GetCurrentStreamingDeviceInfo can use the service
            // without a check.
            STBRegistrationInfoService = stbRegistrationInfoService ?? throw new ArgumentNullException(nameof(stbRegistrationInfoService));
        }

        protected virtual ISTBRegistrationInfoService STBRegistrationInfoService { get; }

        /// <summary>
        /// The same optional cancellation token is passed to both steps: building the parameters
        /// and calling the registration info service.
        /// </summary>
        protected override async Task<IGetCurrentStreamingDeviceResult> GetCurrentStreamingDeviceInfo(CancellationToken? token)
        {
            GetSTBRegistrationInfoRequestParameters requestParameters = await CreateGetSTBRegistrationInfoRequestParameters(token).ConfigureAwait(false);

            var stbRegistrationInfoResult = await STBRegistrationInfoService.GetSTBRegistrationInfo(requestParameters, token).ConfigureAwait(false);
            // The registration info reply is handed over whole, and
            // GetCurrentStreamingDeviceResult turns it into the streaming device result.
            var getCurrentStreamingDeviceResult = new GetCurrentStreamingDeviceResult(stbRegistrationInfoResult);
            return getCurrentStreamingDeviceResult;
        }

        protected virtual async Task<GetSTBRegistrationInfoRequestParameters> CreateGetSTBRegistrationInfoRequestParameters(CancellationToken? token)
        {
            // The lambda gets the network-specific parameters from the base factory and only wraps
            // them, setting no other properties here.
            GetSTBRegistrationInfoRequestParameters requestParameters = await CreateNetworkSpecificRequestParameters(
                networkSpecificRequestParameters => new GetSTBRegistrationInfoRequestParameters(networkSpecificRequestParameters), token).ConfigureAwait(false);

            return requestParameters;
        }
    }
}

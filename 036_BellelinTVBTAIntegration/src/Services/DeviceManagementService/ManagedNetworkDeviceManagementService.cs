/*
 * A device management service for managed networks that reads the current streaming device from
 * STB registration info. It inherits the registration and DRM wiring from DeviceManagementService
 * and adds one STB registration info service. Its override of GetCurrentStreamingDeviceInfo builds
 * network-specific request parameters, sends the STB registration request and wraps the reply in
 * GetCurrentStreamingDeviceResult. The optional cancellation token is passed to both the parameter
 * creation and the service call.
 */
namespace Bellelin.TV.BTAIntegration.Services.DeviceManagementService
{
	public class ManagedNetworkDeviceManagementService : DeviceManagementService
	{
		#region Constructors

		/// <summary>
		/// Five dependencies go to the base constructor; the STB registration info service is
		/// checked here and throws ArgumentNullException when null.
		/// </summary>
		public ManagedNetworkDeviceManagementService(Core.ComponentSelection.TaskBased.IComponentSelector<Core.FactoryPattern.TaskBased.IFactory<BTA.Services.INetworkTypeSpecificRequestParameters>> networkSpecificRequestParameterFactoryComponentSelector, BTA.Bridge.Services.TaskBased.IDeviceRegistrationService deviceRegistrationService, BTA.Bridge.Services.TaskBased.IDrmClientRegistrationService drmClientRegistrationService, BTAIntegration.Model.IReadOnlyDrmProvider readOnlyDrmProvider, DeviceManagement.IReadOnlySystemInformationProvider readOnlySystemInformationProvider, BTA.Bridge.Services.TaskBased.ISTBRegistrationInfoService stbRegistrationInfoService)
		: base(networkSpecificRequestParameterFactoryComponentSelector, deviceRegistrationService, drmClientRegistrationService, readOnlyDrmProvider, readOnlySystemInformationProvider) => STBRegistrationInfoService = stbRegistrationInfoService ?? throw new System.ArgumentNullException(nameof(stbRegistrationInfoService));
		#endregion Constructors

		#region Protected Properties

		protected virtual BTA.Bridge.Services.TaskBased.ISTBRegistrationInfoService STBRegistrationInfoService { get; }

		#endregion Protected Properties

		#region Protected Methods

		/// <summary>
		/// Replaces the base lookup with an STB registration query; the steps run in order, because
		/// the request needs the parameters built first.
		/// </summary>
		protected override async System.Threading.Tasks.Task<TV.Services.DeviceManagementService.IGetCurrentStreamingDeviceResult> GetCurrentStreamingDeviceInfo(System.Threading.CancellationToken? token)
		{
			BTA.Services.GetSTBRegistrationInfoRequestParameters requestParameters = await CreateGetSTBRegistrationInfoRequestParameters(token).ConfigureAwait(continueOnCapturedContext: false);
			return new GetCurrentStreamingDeviceResult(await STBRegistrationInfoService.GetSTBRegistrationInfo(requestParameters, token).ConfigureAwait(false));
		}

		/// <summary>
		/// Passes the token to the base factory call as well, so a cancellation can stop the
		/// request before it is even built.
		/// </summary>
		protected virtual async System.Threading.Tasks.Task<BTA.Services.GetSTBRegistrationInfoRequestParameters> CreateGetSTBRegistrationInfoRequestParameters(System.Threading.CancellationToken? token) => await this.CreateNetworkSpecificRequestParameters((BTA.Services.INetworkTypeSpecificRequestParameters networkSpecificRequestParameters) => new BTA.Services.GetSTBRegistrationInfoRequestParameters(networkSpecificRequestParameters), token).ConfigureAwait(continueOnCapturedContext: false);

		#endregion Protected Methods
	}
}

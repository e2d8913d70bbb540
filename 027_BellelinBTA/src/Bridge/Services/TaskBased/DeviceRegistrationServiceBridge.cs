/*
 * Exposes a DeviceRegistrationService as IDeviceRegistrationService for client callers. The base
 * bridge receives the HTTP client and base URI providers, obtains the service through
 * InstantiateService, and runs each lambda against it. All five operations are explicit interface
 * members, so they can be reached only through an IDeviceRegistrationService reference. Each
 * passes just its request parameters to the service.
 */
using Bellelin.Core;
using Bellelin.Core.HTTP1_1.TaskBased;
using Bellelin.BTA.Bridge.TaskBased;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// IDeviceRegistrationService (Task-based and without "Async" method name suffix)
	/// to be consumed by external components when acting as a Client of this service
	/// </summary>
	[System.Obsolete("2019/01/28: Use BridgingDeviceRegistrationService instead.")]
	public class DeviceRegistrationServiceBridge : BaseBridge<DeviceRegistrationService>, IDeviceRegistrationService
	{
		public DeviceRegistrationServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

		/// <summary>
		/// Receives the HTTP client and base URI from the base class and returns a new
		/// DeviceRegistrationService bound to them.
		/// </summary>
		protected override DeviceRegistrationService InstantiateService
			(IHttpClient httpClient, Uri baseUri)
		{
			return new DeviceRegistrationService(httpClient, baseUri);
		}

		Task<GetDeviceRegistrationsResult> IDeviceRegistrationService.GetDeviceRegistrations
			(GetDeviceRegistrationsRequestParameters requestParameters)
		{
			// No token argument is given to the base call, and the lambda ignores its token
			// parameter; the service call receives only the request parameters, as in the four
			// operations below.
			return base.GetServiceAndExecuteMethod
				((service, token) => service.GetDeviceRegistrations(requestParameters));
		}
		
		Task<RegisterDeviceResult> IDeviceRegistrationService.RegisterDevice
			(RegisterDeviceRequestParameters requestParameters)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.RegisterDevice(requestParameters));
		}
		
		Task<UnregisterDeviceResult> IDeviceRegistrationService.UnregisterDevice
			(UnregisterDeviceRequestParameters requestParameters)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.UnregisterDevice(requestParameters));
		}
		
		Task<UpdateDeviceResult> IDeviceRegistrationService.UpdateDevice
			(UpdateDeviceRequestParameters requestParameters)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.UpdateDevice(requestParameters));
		}
		
		Task<GetDeviceListResult> IDeviceRegistrationService.GetDeviceList
			(GetDeviceListRequestParameters requestParameters)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.GetDeviceList(requestParameters));
		}
	}
}

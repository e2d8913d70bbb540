/*
 * Exposes a DrmClientRegistrationService as IDrmClientRegistrationService for client callers. The
 * base bridge receives the HTTP client and base URI providers, obtains the service through
 * InstantiateService, and runs each lambda against it. The four operations are explicit interface
 * members, reachable only through an IDrmClientRegistrationService reference. Each passes just its
 * request parameters to the service.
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
	/// IDrmClientRegistrationService (Task-based and without "Async" method name suffix)
	/// to be consumed by external components when acting as a Client of this service
	/// </summary>
	[System.Obsolete("2019/01/28: Use BridgingDrmClientRegistrationService instead.")]
	public class DrmClientRegistrationServiceBridge : BaseBridge<DrmClientRegistrationService>, IDrmClientRegistrationService
	{
		public DrmClientRegistrationServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider)
			: base(httpClientProvider, baseUriProvider)
		{
		}

		/// <summary>
		/// Receives the HTTP client and base URI from the base class and returns a new
		/// DrmClientRegistrationService bound to them.
		/// </summary>
		protected override DrmClientRegistrationService InstantiateService
			(IHttpClient httpClient, Uri baseUri)
		{
			return new DrmClientRegistrationService(httpClient, baseUri);
		}

		Task<GetDrmClientRegistrationsResult> IDrmClientRegistrationService.GetDrmClientRegistrations
			(GetDrmClientRegistrationsRequestParameters requestParameters)
		{
			// The lambda ignores its token parameter and no token is given to the base call; the
			// other three operations follow the same shape.
			return base.GetServiceAndExecuteMethod
				((service, token) => service.GetDrmClientRegistrations(requestParameters));
		}
		
		Task<RegisterDrmClientResult> IDrmClientRegistrationService.RegisterDrmClient
			(RegisterDrmClientRequestParameters requestParameters)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.RegisterDrmClient(requestParameters));
		}
		
		Task<UnregisterDrmClientResult> IDrmClientRegistrationService.UnregisterDrmClient
			(UnregisterDrmClientRequestParameters requestParameters)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.UnregisterDrmClient(requestParameters));
		}
		
		Task<UpdateDrmClientRegistrationResult> IDrmClientRegistrationService.UpdateDrmClientRegistration
			(UpdateDrmClientRegistrationRequestParameters requestParameters)
		{
			return base.GetServiceAndExecuteMethod
				((service, token) => service.UpdateDrmClientRegistration(requestParameters));
		}
	}
}

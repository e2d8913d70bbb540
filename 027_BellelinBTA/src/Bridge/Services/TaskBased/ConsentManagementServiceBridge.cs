/*
 * Bridges consent reads and writes from IConsentManagementService callers to a
 * ConsentManagementService that the inherited BaseBridge builds. Each call wraps the matching
 * service method in a lambda for GetServiceAndExecuteMethod.
 */
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// Represents a Bridge between the receipt of a request on consents
	/// and the communication of that request to a definite ConsentManagement service.
	/// </summary>
	[Obsolete("2019/01/28: Use BridgingConsentManagementService instead.")]
	public class ConsentManagementServiceBridge : BaseBridge<ConsentManagementService>, IConsentManagementService
    {
        #region Construction / Destruction

        /// <summary>
        /// Forwards both providers to the base unchanged.
        /// </summary>
        public ConsentManagementServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider) : base (httpClientProvider, baseUriProvider)
		{}

		#endregion

		#region Instantiation

		protected override ConsentManagementService InstantiateService(IHttpClient httpClient, Uri baseUri)
		=> new ConsentManagementService(httpClient, baseUri);

		#endregion

		#region Communication

		/// <summary>
		/// No cancellation token exists on these interface methods, so the lambda passes only the
		/// request parameters and ignores the token it is given.
		/// </summary>
		Task<GetConsentsResult> IConsentManagementService.GetConsents(GetConsentsRequestParameters requestParameters)
		=> GetServiceAndExecuteMethod((service, token) => service.GetConsents(requestParameters));

		Task<SetConsentResult> IConsentManagementService.SetConsent(SetConsentRequestParameters requestParameters)
		=> GetServiceAndExecuteMethod((service, token) => service.SetConsent(requestParameters));

		#endregion
	}
}

/*
 * Bridges the four watch operations of IConcurrentStreamCheckingService (check, start, refresh and
 * stop) to a ConcurrentStreamCheckingService that the inherited BaseBridge builds from its HTTP
 * client and base URI providers. Each interface method hands GetServiceAndExecuteMethod a lambda
 * that calls the matching service method with the request parameters. The interface methods take
 * no cancellation token.
 */
using Bellelin.BTA.Bridge.TaskBased;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using Bellelin.Core.BridgePattern.TaskBased;
using Bellelin.Core.HTTP1_1.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// Represents a Bridge between the receipt of a request on which concurrent stream
	/// checking should be performed and the communication of that request to a definite 
	/// ConcurrentStreamChecking service.
	/// </summary>
	[Obsolete("2019/01/28: Use BridgingConcurrentStreamCheckingService instead.")]
	public class ConcurrentStreamCheckingServiceBridge : BaseBridge<ConcurrentStreamCheckingService>, IConcurrentStreamCheckingService
    {
        #region Construction / Destruction

        /// <summary>
        /// Forwards both providers to the base; no further setup happens here.
        /// </summary>
        public ConcurrentStreamCheckingServiceBridge(IHttpClientProvider httpClientProvider, IUriProvider baseUriProvider) : base (httpClientProvider, baseUriProvider)
		{}

		#endregion
		
		#region Instantiation

		/// <summary>
		/// Creates the concrete service from the client and base URI passed in.
		/// </summary>
		protected override ConcurrentStreamCheckingService InstantiateService(IHttpClient httpClient, Uri baseUri)
			=> new ConcurrentStreamCheckingService(httpClient, baseUri);

		#endregion

		#region Communication
		
		/// <summary>
		/// GetServiceAndExecuteMethod is called without a token argument. The lambda ignores the
		/// token it receives, because the service method accepts only the request parameters.
		/// </summary>
		Task<CheckWatchResult> IConcurrentStreamCheckingService.CheckWatch(CheckWatchRequestParameters requestParameters) 
		=> GetServiceAndExecuteMethod((service, token) => service.CheckWatch(requestParameters));

		Task<StartWatchResult> IConcurrentStreamCheckingService.StartWatch(StartWatchRequestParameters requestParameters)
		=> GetServiceAndExecuteMethod((service, token) => service.StartWatch(requestParameters));

		Task<RefreshWatchResult> IConcurrentStreamCheckingService.RefreshWatch(RefreshWatchRequestParameters requestParameters)
		=> GetServiceAndExecuteMethod((service, token) => service.RefreshWatch(requestParameters));

		Task<StopWatchResult> IConcurrentStreamCheckingService.StopWatch(StopWatchRequestParameters requestParameters)
		=> GetServiceAndExecuteMethod((service, token) => service.StopWatch(requestParameters));

		#endregion
	}
}

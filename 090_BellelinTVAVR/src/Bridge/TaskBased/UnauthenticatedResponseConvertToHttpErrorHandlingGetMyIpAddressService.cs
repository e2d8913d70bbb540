using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
	/// <summary>
	///     This UnauthenticatedResponseConvertToHttpErrorHandlingGetMyIpAddressService decorator changes the response's HTTP status code into forbidden in case it received
	///     content type indicating HTML.
	/// </summary>
	internal class UnauthenticatedResponseConvertToHttpErrorHandlingGetMyIpAddressService : UnauthenticatedResponseConvertToHttpErrorHandlingService<IGetMyIpAddressService>,
	                                                                             IGetMyIpAddressService
	{
		/// <summary>
		///     Constructor.
		/// </summary>
		/// <param name="decoratedService">The service to be decorated</param>
		public UnauthenticatedResponseConvertToHttpErrorHandlingGetMyIpAddressService(IGetMyIpAddressService decoratedService) : base(decoratedService) { }

		#region IGetMyIpAddressService Members

		/// <summary>
		///     Get my IP address.
		///     If the received IP address' HTML, it will convert it to 403, HTTP error.
		/// </summary>
		/// <param name="requestParameters">
		///     The GetMyAddressRequestParameters instance containing the parameters considered mandatory for the request to be performed.
		/// </param>
		/// <param name="cancellationToken">
		///     The cancellation token to cancel operation.
		/// </param>
		/// <returns>
		///     GetMyAddressResult instance containing the information about success or failure of the request as well as other relevant information.
		/// </returns>
		async Task<SDK.Services.TaskBased.GetMyAddressResult> IGetMyIpAddressService.GetMyAddress(SDK.Services.TaskBased.GetMyAddressRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// The decorated call is awaited first, because the status can only be checked once the
			// reply is in. ConfigureAwait(false) avoids resuming on the caller's context.
			SDK.Services.TaskBased.GetMyAddressResult result = await DecoratedObject.GetMyAddress(requestParameters, cancellationToken).ConfigureAwait(false);
			// The response is changed in place; a 2xx reply with an HTML content type comes back
			// as 403, so callers treat it as a failure rather than reading an address from it.
			HandleUnauthenticatedResponse(result.Response);
			return result;
		}

		#endregion
	}
}

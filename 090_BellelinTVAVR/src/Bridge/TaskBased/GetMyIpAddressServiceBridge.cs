using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
	/// <summary>
	///     Bridge of the GetMyIpAddressService.
	/// </summary>
	internal class GetMyIpAddressServiceBridge : BaseGetMyIpAddressService
	{
		/// <summary>
		///     Constructor
		/// </summary>
		public GetMyIpAddressServiceBridge(SDK.Services.TaskBased.GetMyIpAddressService getMyIpAddressService)
		{
			// The wrapped SDK service is required; a null argument throws here so that
			// GetMyAddress never meets a missing service.
			GetMyIpAddressService = getMyIpAddressService ?? throw new ArgumentNullException(nameof(getMyIpAddressService));
		}

		#region Bridged service

		/// <summary>
		///     The embedded object being bridged.
		/// </summary>
		protected SDK.Services.TaskBased.GetMyIpAddressService GetMyIpAddressService { get; }

		#endregion
		#region BaseGetMyIpAddressService implementation

		/// <summary>
		///     Request my IP address.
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
		protected override Task<SDK.Services.TaskBased.GetMyAddressResult> GetMyAddress(SDK.Services.TaskBased.GetMyAddressRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// This is a pass-through to the SDK service, with no conversion of the result or the
			// response status.
			return GetMyIpAddressService.GetMyAddress(requestParameters, cancellationToken);
		}

		#endregion
	}
}

using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
	/// <summary>
	///     Base GetMyIpAddressService class.
	/// </summary>
	internal abstract class BaseGetMyIpAddressService : IGetMyIpAddressService
	{
		#region Get my IP address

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
		protected abstract Task<SDK.Services.TaskBased.GetMyAddressResult> GetMyAddress(SDK.Services.TaskBased.GetMyAddressRequestParameters requestParameters, CancellationToken? cancellationToken);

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
		Task<SDK.Services.TaskBased.GetMyAddressResult> IGetMyIpAddressService.GetMyAddress(SDK.Services.TaskBased.GetMyAddressRequestParameters requestParameters,
		                                                                     CancellationToken? cancellationToken)
		{
			// The explicit interface member forwards to the protected abstract method, so callers
			// reach the implementation only through IGetMyIpAddressService. Arguments, including a
			// null token, are passed on unchanged, and the result is returned as the subclass
			// produced it.
			return GetMyAddress(requestParameters, cancellationToken);
		}

		#endregion
	}
}

using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.AVR.Bridge.TaskBased
{
	/// <summary>
	///     Interface for the GetMyIpAddressService.
	/// </summary>
	public interface IGetMyIpAddressService
	{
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
		Task<SDK.Services.TaskBased.GetMyAddressResult> GetMyAddress(SDK.Services.TaskBased.GetMyAddressRequestParameters requestParameters, CancellationToken? cancellationToken =
			                                                             null);
	}
}

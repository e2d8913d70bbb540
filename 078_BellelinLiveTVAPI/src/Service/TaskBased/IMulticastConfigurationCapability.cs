/*
 * Supplies multicast settings, the IGMP rejoin delay and per-channel addresses, taking only a
 * cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.LiveTV.API.Service.Models.GetChannelsConfiguration;
using Bellelin.LiveTV.API.Service.Models.GetIGMPRejoinConfiguration;

namespace Bellelin.LiveTV.API.Service.TaskBased
{
	public interface IMulticastConfigurationCapability
	{
		/// <summary>
		/// Both imported namespaces define IResponseModel, so the result types must be fully
		/// qualified.
		/// </summary>
		Task<Models.GetIGMPRejoinConfiguration.IResponseModel> GetIGMPRejoinConfiguration( CancellationToken? cancellationToken = null );
		Task<Models.GetChannelsConfiguration.IResponseModel> GetChannelsConfiguration( CancellationToken? cancellationToken = null );
	}
}

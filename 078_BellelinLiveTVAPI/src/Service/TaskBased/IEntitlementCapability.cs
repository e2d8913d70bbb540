/*
 * Queries, asynchronously, an account's entitlements and the channels it is entitled to. Each
 * result is the success or error model of that operation's own namespace.
 */
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetEntitlements;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.LiveTV.API.Service.TaskBased
{
	public interface IEntitlementCapability
	{
		Task<Models.GetEntitlements.IResponseModel> GetEntitlements( Models.GetEntitlements.IRequestModel requestArgs, IExecutionContext executionContext = null, CancellationToken? cancellationToken = null );

		/// <summary>
		/// Fully qualified, since only the GetEntitlements models are imported.
		/// </summary>
		Task<Models.GetEntitledChannels.IResponseModel> GetEntitledChannels( Models.GetEntitledChannels.IRequestModel requestArgs, IExecutionContext executionContext = null, CancellationToken? cancellationToken = null );
	}
}

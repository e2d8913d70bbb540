/*
 * Opens a live TV session on a channel for an account, asynchronously. The result is
 * OpenLiveTvSession's IResponseModel, from which its success and error models derive.
 */
using Bellelin.LiveTV.API.Service.Models.OpenLiveTvSession;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.LiveTV.API.Service.TaskBased
{
	public interface IContentConsumptionCapability
	{
		Task<IResponseModel> OpenLiveTvSessionForCurrentClient( Models.OpenLiveTvSessionForCurrentClient.IRequestModel requestArgs, IExecutionContext executionContext = null, CancellationToken? cancellationToken = null );
	}
}

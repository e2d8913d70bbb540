/*
 * Lists channels asynchronously. Here IResponseModel resolves to the GetAllChannels one, from
 * which that namespace's success and error models derive.
 */
using Bellelin.LiveTV.API.InformationModel;
using Bellelin.LiveTV.API.Service.Models.GetAllChannels;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.LiveTV.API.Service.TaskBased
{
	public interface IContentDiscoveryCapability
	{
		Task<IResponseModel> GetAllChannels( Models.GetAllChannels.IRequestModel requestArgs, IExecutionContext executionContext = null, CancellationToken? cancellationToken = null );
	}
}

/*
 * Fetches an account's VCAS configuration asynchronously. The result is either
 * GetVCASConfiguration's success model, with the address and hash, or its error model.
 */
using Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.LiveTV.API.Service.TaskBased
{
	public interface IDrmConfigurationCapability
	{
		Task<IResponseModel> GetVCASConfiguration( Models.GetVCASConfiguration.IRequestModel requestArgs, IExecutionContext executionContext = null, CancellationToken? cancellationToken = null );
	}
}

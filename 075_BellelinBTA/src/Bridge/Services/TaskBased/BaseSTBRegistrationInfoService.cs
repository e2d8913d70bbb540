/*
 * Turns the ISTBRegistrationInfoService contract into two protected abstract methods. Callers
 * holding the interface reach the explicit implementations, which forward to the protected
 * methods, so a subclass changes interface behaviour only by overriding those.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public abstract class BaseSTBRegistrationInfoService : ISTBRegistrationInfoService
	{
		protected abstract Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null);
		protected abstract Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken = null);

		/// <summary>
		/// When a caller leaves out the token, its value comes from the interface declaration
		/// rather than the protected method's null default, because C# takes default arguments from
		/// the caller's static type.
		/// </summary>
		Task<GetSTBRegistrationInfoResult> ISTBRegistrationInfoService.GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return GetSTBRegistrationInfo(requestParameters, cancellationToken);
		}

		Task<UpdateSTBRegistrationInfoResult> ISTBRegistrationInfoService.UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return UpdateSTBRegistrationInfo(requestParameters, cancellationToken);
		}
	}
}

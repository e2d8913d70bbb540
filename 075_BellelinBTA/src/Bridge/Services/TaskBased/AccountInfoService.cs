/*
 * Adapts account info calls to the task-based IAccountInfoService. BaseAccountInfoService
 * implements the interface explicitly and forwards each call to a protected abstract method that
 * subclasses supply, passing the request parameters and the optional cancellation token through
 * unchanged. BridgingAccountInfoService supplies those methods by handing each call to a classic
 * AccountInfoService given at construction and returning its task as is. Because the interface
 * methods are explicit and the protected ones are not public, a caller reaches the work only
 * through an IAccountInfoService reference.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based abstract service group implementing <see cref="IAccountInfoService"/>.
	/// </summary>
	public abstract class BaseAccountInfoService : IAccountInfoService
	{
		// Constructors
		protected BaseAccountInfoService()
		{

		}

		// Methods
		protected abstract Task<GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken);

		protected abstract Task<UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken);

		// IAccountInfoService Members
		Task<GetAccountInfoResult> IAccountInfoService.GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// The task is returned without awaiting, so whatever task the override produces, or
			// any exception it throws before producing one, goes straight to the caller.
			return GetAccountInfo(requestParameters, cancellationToken);
		}

		Task<UpdateAccountInfoResult> IAccountInfoService.UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return UpdateAccountInfo(requestParameters, cancellationToken);
		}
	}

	/// <summary>
	/// Implements <see cref="IAccountInfoService"/> by bridging account info service calls to a given classic account info service.
	/// </summary>
	internal class BridgingAccountInfoService : BaseAccountInfoService
	{
		// Constructors
		public BridgingAccountInfoService(AccountInfoService accountInfoServiceToBridge)
		{
			// A null service is rejected here, so the bridged property starts out non-null for
			// every instance.
			BridgedAccountInfoService = accountInfoServiceToBridge ?? throw new ArgumentNullException(nameof(accountInfoServiceToBridge));
		}

		// Properties
		protected virtual AccountInfoService BridgedAccountInfoService { get; }

		protected override Task<GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return BridgedAccountInfoService.GetAccountInfo(requestParameters, cancellationToken);
		}

		protected override Task<UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return BridgedAccountInfoService.UpdateAccountInfo(requestParameters, cancellationToken);
		}
	}
}

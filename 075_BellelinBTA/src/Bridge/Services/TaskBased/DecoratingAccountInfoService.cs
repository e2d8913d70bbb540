using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core.DecoratorPattern;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// An async-await pattern-based account info service decorator that can decorate any account info service and serves as the base for other
	/// account info service decorators.
	/// </summary>
	public abstract class DecoratingAccountInfoService : BaseAccountInfoService, IDecorator<IAccountInfoService>
	{
		// Constructors
		public DecoratingAccountInfoService(IAccountInfoService accountInfoServiceToDecorate)
		{
			// The decorated service is required, so the forwarding methods never meet a null
			// target.
			DecoratedAccountInfoService = accountInfoServiceToDecorate ?? throw new ArgumentNullException(nameof(accountInfoServiceToDecorate));
		}

		// Properties
		protected IAccountInfoService DecoratedAccountInfoService { get; }

		// Methods
		protected override Task<GetAccountInfoResult> GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// Forwarding by default lets derived decorators override only the operations they
			// change.
			return DecoratedAccountInfoService.GetAccountInfo(requestParameters, cancellationToken);
		}

		protected override Task<UpdateAccountInfoResult> UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return DecoratedAccountInfoService.UpdateAccountInfo(requestParameters, cancellationToken);
		}

		// IDecorator<T> Members
		IAccountInfoService IDecorator<IAccountInfoService>.DecoratedObject => DecoratedAccountInfoService;
	}
}

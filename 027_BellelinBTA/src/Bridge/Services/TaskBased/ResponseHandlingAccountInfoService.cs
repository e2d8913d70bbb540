/*
 * Decorates another IAccountInfoService so that each response can be inspected and the call
 * possibly repeated by an IHandlerInjector. Every call starts the decorated method at once through
 * StartAndInjectHandler. The started task is then passed to the injector, together with a delegate
 * that can call the same method again with new parameters.
 */
using Bellelin.BTA.Notifications;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// Decorates an 'AccountInfo' service to intervene upon its responses. 
	/// </summary>
	[Obsolete("2019/01/28: Use InterveningAccountInfoService instead.")]
	public class ResponseHandlingAccountInfoService : IDecoratorPattern<IAccountInfoService>, IAccountInfoService
	{
		#region Construction / Destruction

		public ResponseHandlingAccountInfoService(IAccountInfoService decoratedObject, IHandlerInjector handlerInjector)
		{
			// Both dependencies are required; a null for either throws ArgumentNullException
			// before any call can be made.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));

			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		#endregion

		#region Communication

		public virtual IAccountInfoService DecoratedObject { get; }

		public virtual IHandlerInjector HandlerInjector { get; }

		/// <summary>
		/// The three type arguments must be written out, because the response type appears only in
		/// the generic constraints and cannot be inferred. The caller's token goes both to the
		/// first call and to any repeated call.
		/// </summary>
		Task<GetAccountInfoResult> IAccountInfoService.GetAccountInfo(GetAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		=> HandlerInjector.StartAndInjectHandler<GetAccountInfoResult, GetAccountInfoRequestParameters, BTAHttpResponseGetAccountInfo>(DecoratedObject.GetAccountInfo, requestParameters, cancellationToken);

		Task<UpdateAccountInfoResult> IAccountInfoService.UpdateAccountInfo(UpdateAccountInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		=> HandlerInjector.StartAndInjectHandler<UpdateAccountInfoResult, UpdateAccountInfoRequestParameters, BTAHttpResponseUpdateAccountInfo>(DecoratedObject.UpdateAccountInfo, requestParameters, cancellationToken);

		#endregion
	}
}

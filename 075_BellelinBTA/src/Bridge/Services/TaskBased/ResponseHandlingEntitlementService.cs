/*
 * Wraps an IEntitlementService so that its CheckEntitlement and GetUrl calls go through an
 * IHandlerInjector rather than straight to the wrapped service. Each method passes the wrapped
 * service's matching method, the parameters and the optional token to StartAndInjectHandler,
 * naming the BTA HTTP response type as the third type argument, and returns the task it gets back.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
	/// Defines a class that does something after receiving a response from Intended IEntitlementService instances. Implements Decorator pattern for IEntitlementService.
    /// </summary>
	[Obsolete("06/01/2020: Use InterveningEntitlementService instead.")]
	public class ResponseHandlingEntitlementService :
		Bellelin.Core.IDecoratorPattern<IEntitlementService>,
		IEntitlementService
    {
		public ResponseHandlingEntitlementService(IEntitlementService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		public virtual IEntitlementService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		/// <summary>
		/// Explicit interface implementation, so this method is reachable only through an
		/// IEntitlementService reference, not through the class type.
		/// </summary>
		Task<CheckEntitlementResult> IEntitlementService.CheckEntitlement(Bellelin.BTA.Services.CheckEntitlementRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<CheckEntitlementResult, Bellelin.BTA.Services.CheckEntitlementRequestParameters, BTAHttpResponseCheckEntitlement>(
				DecoratedObject.CheckEntitlement,
				requestParameters,
				token);
		}

		Task<GetUrlResult> IEntitlementService.GetUrl(Bellelin.BTA.Services.GetUrlRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<GetUrlResult, Bellelin.BTA.Services.GetUrlRequestParameters, BTAHttpResponseGetUrl>(
				DecoratedObject.GetUrl,
				requestParameters,
				token);
		}

		/// <summary>
		/// Exposes the same wrapped service to code that sees only the decorator interface.
		/// </summary>
		IEntitlementService Bellelin.Core.IDecoratorPattern<IEntitlementService>.DecoratedObject => DecoratedObject;
	}
}

using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/// <summary>
	/// ResponseHandlingEntitlementService is a DecoratorPattern class for the Entitlement Service
	/// and an injection of IResponseHandler in all method 
	/// The prototypes and the return types are identical to Entitlement Service
	/// </summary>
	public class ResponseHandlingEntitlementService
		: IDecoratorPattern<IEntitlementService>, IEntitlementService
	{
		public virtual IEntitlementService DecoratedObject { get; private set; }

		public virtual IHandlerInjector HandlerInjector { get; private set; }

		public ResponseHandlingEntitlementService(IEntitlementService decoratedObject, IHandlerInjector handlerInjector)
		{
			// Both dependencies are required and fixed after construction.
			this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			this.HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}


		Task<CheckEntitlementResult> IEntitlementService.CheckEntitlement(CheckEntitlementRequestParameters requestParameters)
		{
			// The third type argument must be the raw response type for this operation, since the
			// injected handler is typed by it.
			return HandlerInjector.StartAndInjectHandler<CheckEntitlementResult, CheckEntitlementRequestParameters, BTAHttpResponseCheckEntitlement >
				(DecoratedObject.CheckEntitlement, requestParameters);
		}

		Task<GetUrlResult> IEntitlementService.GetUrl(GetUrlRequestParameters requestParameters)
		{
			// No cancellation token exists here, so the overload with request parameters only is
			// used; result, parameters and response types must change together.
			return HandlerInjector.StartAndInjectHandler<GetUrlResult, GetUrlRequestParameters, BTAHttpResponseGetUrl >
				(DecoratedObject.GetUrl, requestParameters);
		}

	}
}

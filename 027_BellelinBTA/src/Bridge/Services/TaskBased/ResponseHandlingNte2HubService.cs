/*
 * Decorates an Nte2Hub service by routing GetNte2Hub through the injector's StartAndInjectHandler,
 * giving it the decorated method, the request parameters and the BTAHttpResponseGetNte2Hub
 * response type. Both dependencies are required at construction and are only set there.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class ResponseHandlingNte2HubService : IDecoratorPattern<INte2HubService>, INte2HubService
	{
		public virtual INte2HubService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }
		public ResponseHandlingNte2HubService(INte2HubService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}
		Task<GetNte2HubResult> INte2HubService.GetNte2Hub(GetNte2HubRequestParameters requestParameters)
		{
			// No cancellation token is passed because the interface method takes none.
			return HandlerInjector.StartAndInjectHandler<GetNte2HubResult, GetNte2HubRequestParameters, BTAHttpResponseGetNte2Hub>
				(DecoratedObject.GetNte2Hub, requestParameters);
		}
	}
}

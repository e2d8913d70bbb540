/*
 * Decorates a token service so GetToken goes through the injector's StartAndInjectHandler, passing
 * the decorated GetToken method, the request parameters and BTAHttpResponseGetToken as the
 * response type. The constructor rejects a null service or injector, and both properties can be
 * set only inside the class.
 */
using System;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class ResponseHandlingTokenService : IDecoratorPattern<ITokenService>, ITokenService
	{
		public virtual ITokenService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }
		public ResponseHandlingTokenService(ITokenService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}
		Task<GetTokenResult> ITokenService.GetToken(GetTokenRequestParameters requestParameters)
		{
			return HandlerInjector.StartAndInjectHandler<GetTokenResult, GetTokenRequestParameters, BTAHttpResponseGetToken>
				(DecoratedObject.GetToken, requestParameters);
		}
	}
}

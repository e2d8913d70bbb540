/*
 * Decorates an STB registration info service so that both its get and update calls go through the
 * injector's StartAndInjectHandler with the decorated method, the request parameters and the
 * caller's cancellation token. The explicit interface methods forward to protected virtual
 * counterparts, so a subclass can change what interface callers get by overriding those. A null
 * decorated service or injector throws at construction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class ResponseHandlingSTBRegistrationService : IDecoratorPattern<ISTBRegistrationInfoService>, ISTBRegistrationInfoService
	{
		public ResponseHandlingSTBRegistrationService(ISTBRegistrationInfoService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}
		public virtual ISTBRegistrationInfoService DecoratedObject { get; }
		protected virtual IHandlerInjector HandlerInjector { get; }
		protected virtual Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// The third type argument names the response type for the get call,
			// BTAHttpResponseGetSTBRegistrationInfo; the token is passed on unchanged, including
			// when it is null.
			return HandlerInjector.StartAndInjectHandler<GetSTBRegistrationInfoResult, GetSTBRegistrationInfoRequestParameters, BTAHttpResponseGetSTBRegistrationInfo>
				(DecoratedObject.GetSTBRegistrationInfo, requestParameters, cancellationToken);
		}
		protected virtual Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<UpdateSTBRegistrationInfoResult, UpdateSTBRegistrationInfoRequestParameters, BTAHttpResponseUpdateSTBRegistrationInfo>
				(DecoratedObject.UpdateSTBRegistrationInfo, requestParameters, cancellationToken);
		}
		Task<GetSTBRegistrationInfoResult> ISTBRegistrationInfoService.GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// Interface calls land here and forward to the overridable protected method above.
			return GetSTBRegistrationInfo(requestParameters, cancellationToken);
		}
		Task<UpdateSTBRegistrationInfoResult> ISTBRegistrationInfoService.UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return UpdateSTBRegistrationInfo(requestParameters, cancellationToken);
		}
	}
}

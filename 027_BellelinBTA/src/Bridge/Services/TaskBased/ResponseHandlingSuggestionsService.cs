/*
 * Decorates a suggestions service so GetSuggestions runs through the injector's
 * StartAndInjectHandler with the decorated method, request parameters and cancellation token. The
 * explicit interface method forwards to a protected virtual version that subclasses can override.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	public class ResponseHandlingSuggestionsService : IDecoratorPattern<ISuggestionsService>, ISuggestionsService
	{
        public ResponseHandlingSuggestionsService(ISuggestionsService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}
		public virtual ISuggestionsService DecoratedObject { get; }
		protected virtual IHandlerInjector HandlerInjector { get; }
		protected virtual Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// BTAHttpResponseSuggestions is the response type argument; the nullable token is
			// forwarded as received.
			return HandlerInjector.StartAndInjectHandler<SuggestionsResult, SuggestionsRequestParameters, BTAHttpResponseSuggestions>
				(DecoratedObject.GetSuggestions, requestParameters, cancellationToken);
		}
		Task<SuggestionsResult> ISuggestionsService.GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			// Routing through the virtual method lets an override apply to interface callers.
			return GetSuggestions(requestParameters, cancellationToken);
		}
	}
}

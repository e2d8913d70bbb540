/*
 * Decorates a credits service so that getting credits is started through an IHandlerInjector,
 * which may repeat the call depending on its response.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    public class ResponseHandlingCreditsService: IDecoratorPattern<ICreditsService>, ICreditsService
	{
		public ResponseHandlingCreditsService(ICreditsService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		public virtual ICreditsService DecoratedObject { get; }
		/// <summary>
		/// This property is protected, so only this class and its subclasses can reach the
		/// injector.
		/// </summary>
		protected virtual IHandlerInjector HandlerInjector { get; }

		/// <summary>
		/// Overridable hook that the explicit interface method forwards to, so a subclass can
		/// change how credits are fetched while callers keep using ICreditsService. The token
		/// reaches both the first call and any repeat.
		/// </summary>
		protected virtual Task<GetCreditsResult> GetCredits(GetCreditsRequestParameters requestParameters, CancellationToken? cancellationToken)
			=> HandlerInjector.StartAndInjectHandler<GetCreditsResult,
													 GetCreditsRequestParameters,
													 BTAHttpResponseGetCredits>(DecoratedObject.GetCredits, requestParameters, cancellationToken);

		Task<GetCreditsResult> ICreditsService.GetCredits(GetCreditsRequestParameters requestParameters, CancellationToken? cancellationToken)
			=> GetCredits(requestParameters, cancellationToken);
	}
}

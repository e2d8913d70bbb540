/*
 * Wraps an INte2HubService so that its single GetNte2Hub call goes through an IHandlerInjector.
 * The wrapped service's GetNte2Hub, the parameters and the optional token are passed to
 * StartAndInjectHandler with BTAHttpResponseGetNte2Hub as the response type, and the task it
 * returns is handed back unchanged.
 */
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
	/// Defines a class that handles responses returned by INte2HubService. Implements Decorator pattern for INte2HubService.
    /// </summary>
	public class ResponseHandlingNte2HubService : IDecoratorPattern<INte2HubService>, INte2HubService
	{
		public virtual INte2HubService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		/// <summary>
		/// Rejects a null service or injector with ArgumentNullException; both stay fixed
		/// afterwards because their setters are private.
		/// </summary>
		public ResponseHandlingNte2HubService(INte2HubService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		Task<Bellelin.BTA.Services.GetNte2HubResult> INte2HubService.GetNte2Hub(Bellelin.BTA.Services.GetNte2HubRequestParameters requestParameters, System.Threading.CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.GetNte2HubResult, Bellelin.BTA.Services.GetNte2HubRequestParameters, Bellelin.BTA.Services.BTAHttpResponseGetNte2Hub>(
				DecoratedObject.GetNte2Hub,
				requestParameters, cancellationToken);
		}
	}
}

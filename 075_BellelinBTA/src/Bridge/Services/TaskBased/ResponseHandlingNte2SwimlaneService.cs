/*
 * Wraps an INte2SwimlaneService so that GetNte2Swimlane goes through an IHandlerInjector. It
 * passes the wrapped service's method, the parameters and the token to StartAndInjectHandler with
 * BTAHttpResponseGetNte2Swimlane as the response type.
 */
using Bellelin.Core;
using System;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
	/// Defines a class that handles responses returned by INte2SwimlaneService. Implements Decorator pattern for INte2SwimlaneService.
    /// </summary>
	public class ResponseHandlingNte2SwimlaneService : IDecoratorPattern<INte2SwimlaneService>, INte2SwimlaneService
    {
		public virtual INte2SwimlaneService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		public ResponseHandlingNte2SwimlaneService(INte2SwimlaneService decoratedObject, IHandlerInjector handlerInjector)
		{
			// The wrapped service is stored before the injector is checked, but a null injector
			// still throws before construction completes, so no half-built instance escapes.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <summary>
		/// A public, non-virtual implicit implementation: callable through the class type as well
		/// as the interface, and not overridable by subclasses.
		/// </summary>
		public Task<Bellelin.BTA.Services.GetNte2SwimlaneResult> GetNte2Swimlane(Bellelin.BTA.Services.GetNte2SwimlaneRequestParameters requestParameters, System.Threading.CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.GetNte2SwimlaneResult, Bellelin.BTA.Services.GetNte2SwimlaneRequestParameters, Bellelin.BTA.Services.BTAHttpResponseGetNte2Swimlane>(
				DecoratedObject.GetNte2Swimlane,
				requestParameters, cancellationToken);
		}
	}
}

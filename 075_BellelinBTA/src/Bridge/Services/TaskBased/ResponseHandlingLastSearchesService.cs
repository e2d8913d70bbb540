/*
 * Wraps an ILastSearchesService so that GetLastSearches goes through an IHandlerInjector. It
 * passes the wrapped service's GetLastSearches, the parameters and the token to
 * StartAndInjectHandler, with BTAHttpResponseLastSearches as the response type. The interface
 * method only forwards to a protected virtual method, which is where a subclass can change the
 * behaviour.
 */
using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    /// <summary>
	/// Defines a class that does something after receiving a response from Decorated ILastSearchesService instances. Implements Decorator pattern for ILastSearchesService.
    /// </summary>
	public class ResponseHandlingLastSearchesService : IDecoratorPattern<ILastSearchesService>, ILastSearchesService
	{
		public virtual ILastSearchesService DecoratedObject { get; }
		/// <summary>
		/// Protected here, so only this class and its subclasses can reach the injector.
		/// </summary>
		protected virtual IHandlerInjector HandlerInjector { get; }

		public ResponseHandlingLastSearchesService(ILastSearchesService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		protected virtual Task<LastSearchesResult> GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<LastSearchesResult, LastSearchesRequestParameters, BTAHttpResponseLastSearches>(
				DecoratedObject.GetLastSearches,
				requestParameters,
				cancellationToken);
		}

		/// <summary>
		/// Calls the virtual method, so an override in a subclass takes effect for interface
		/// callers too.
		/// </summary>
		Task<LastSearchesResult> ILastSearchesService.GetLastSearches(LastSearchesRequestParameters requestParameters, CancellationToken? cancellationToken) => GetLastSearches(requestParameters, cancellationToken);
	}
}

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/*
		NOTE: If you add or remove a method to ISuggestionsService, please adjust the methods in this class
	*/
	/// <summary>
	/// <see cref="ISuggestionsService"/> that wraps the results of functions of
	/// an instance of such a service in a <see cref="ICanForceHandlerForHttpResponse"/>-object, which
	/// allows a user of this service to specify, who to handle a <see cref="RequestResult"/>-result.
	/// </summary>
	public class ResponseHandlingSuggestionsService : IDecoratorPattern<ISuggestionsService>, ISuggestionsService
	{
		/// <summary>
		/// Instantiates a new <see cref="ResponseHandlingSuggestionsService"/> 
		/// given the service to decorate and the <see cref="IHandlerInjector"/> to use
		/// for allowing a user of this service to specify, who handles any result of its
		/// <see cref="RequestResult"/>-object.
		/// </summary>
		/// <param name="decoratedObject">Object to decorate. MUST NOT be NULL.</param>
		/// <param name="handlerInjector">Mechanism for allowing users of this service to specify result handling. MUST NOT be NULL.</param>
		/// <exception cref="ArgumentNullException">
		/// If any parameter is NULL.
		/// </exception>
		public ResponseHandlingSuggestionsService(ISuggestionsService decoratedObject,
													IHandlerInjector handlerInjector)
		{
			// Arguments are checked in declaration order, so when both are null the exception
			// names decoratedObject.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			// The injector is stored as given and shared by every call on this instance.
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <summary>
		/// Gets the decorated object of this instance
		/// </summary>
		public virtual ISuggestionsService DecoratedObject { get; }

		/// <summary>
		/// Gets the handler injector to use for handling
		/// any <see cref="RequestResult"/>-object resulting from
		/// a method invocation of this instance. 
		/// </summary>
		protected virtual IHandlerInjector HandlerInjector { get; }

		/// <seealso cref="ISuggestionsService.GetSuggestions(SuggestionsRequestParameters, CancellationToken?)"/>
		protected virtual Task<SuggestionsResult> GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
			=> HandlerInjector.StartAndInjectHandler<SuggestionsResult, SuggestionsRequestParameters, BTAHttpResponseSuggestions>(
			DecoratedObject.GetSuggestions, requestParameters, cancellationToken);

		/// <summary>
		/// Routes the interface call through the protected virtual GetSuggestions, so an override
		/// in a subclass is honoured even when the caller holds only an ISuggestionsService.
		/// </summary>
		Task<SuggestionsResult> ISuggestionsService.GetSuggestions(SuggestionsRequestParameters requestParameters, CancellationToken? cancellationToken)
			=> GetSuggestions(requestParameters, cancellationToken);
	}
}

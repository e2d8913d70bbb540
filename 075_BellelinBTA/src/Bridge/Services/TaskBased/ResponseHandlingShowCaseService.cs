using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Threading.Tasks;

using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/*
		NOTE: If you add or remove a method to IShowCaseService, please adjust the methods in this class
	*/
	/// <summary>
	/// <see cref="IShowCaseService"/> that wraps the results of functions of
	/// an instance of such a service in a <see cref="ICanForceHandlerForHttpResponse"/>-object, which
	/// allows a user of this service to specify, who to handle a <see cref="RequestResult"/>-result.
	/// </summary>
	public class ResponseHandlingShowCaseService : IDecoratorPattern<IShowCaseService>, IShowCaseService
	{
		/// <summary>
		/// Gets the decorated object of this instance
		/// </summary>
		public virtual IShowCaseService DecoratedObject { get; private set; }

		/// <summary>
		/// Gets the handler injector to use for handling
		/// any <see cref="RequestResult"/>-object resulting from
		/// a method invocation of this instance. 
		/// </summary>
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		/// <summary>
		/// Instantiates a new <see cref="ResponseHandlingShowCaseService"/> 
		/// given the service to decorate and the <see cref="IHandlerInjector"/> to use
		/// for allowing a user of this service to specify, who handles any result of its
		/// <see cref="RequestResult"/>-object.
		/// </summary>
		/// <param name="decoratedObject">Object to decorate. MUST NOT be NULL.</param>
		/// <param name="handlerInjector">Mechanism for allowing users of this service to specify result handling. MUST NOT be NULL.</param>
		/// <exception cref="ArgumentNullException">
		/// If any parameter is NULL.
		/// </exception>
		public ResponseHandlingShowCaseService(IShowCaseService decoratedObject,
												IHandlerInjector handlerInjector)
		{
			// A null argument throws here rather than on the first GetShowCase call, where the
			// failure would otherwise surface inside the returned task or as a
			// NullReferenceException.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			// Only the injector decides how the result is handled; this class adds no handling of
			// its own, so swapping the injector changes behaviour for every call it forwards.
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <seealso cref="IShowCaseService.GetShowCase(GetShowCaseRequestParameters)"/>
		Task<GetShowCaseResult> IShowCaseService.GetShowCase(GetShowCaseRequestParameters requestParameters)
			=> HandlerInjector.StartAndInjectHandler<GetShowCaseResult, GetShowCaseRequestParameters, BTAHttpResponseGetShowCase>(
			DecoratedObject.GetShowCase, requestParameters);
	}
}

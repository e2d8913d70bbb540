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
		NOTE: If you add or remove a method to ITokenService, please adjust the methods in this class
	*/
	/// <summary>
	/// <see cref="ITokenService"/> that wraps the results of functions of
	/// an instance of such a service in a <see cref="ICanForceHandlerForHttpResponse"/>-object, which
	/// allows a user of this service to specify, who to handle a <see cref="RequestResult"/>-result.
	/// </summary>
	public class ResponseHandlingTokenService : IDecoratorPattern<ITokenService>, ITokenService
	{
		/// <summary>
		/// Gets the decorated object of this instance
		/// </summary>
		public virtual ITokenService DecoratedObject { get; private set; }

		/// <summary>
		/// Gets the handler injector to use for handling
		/// any <see cref="RequestResult"/>-object resulting from
		/// a method invocation of this instance. 
		/// </summary>
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		/// <summary>
		/// Instantiates a new <see cref="ResponseHandlingTokenService"/> 
		/// given the service to decorate and the <see cref="IHandlerInjector"/> to use
		/// for allowing a user of this service to specify, who handles any result of its
		/// <see cref="RequestResult"/>-object.
		/// </summary>
		/// <param name="decoratedObject">Object to decorate. MUST NOT be NULL.</param>
		/// <param name="handlerInjector">Mechanism for allowing users of this service to specify result handling. MUST NOT be NULL.</param>
		/// <exception cref="ArgumentNullException">
		/// If any parameter is NULL.
		/// </exception>
		public ResponseHandlingTokenService(ITokenService decoratedObject,
												IHandlerInjector handlerInjector)
		{
			// A null argument is rejected here, before any token request can run with no decorated
			// service behind it.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			// Token results pass through the same injector as every other call; no separate
			// handling is applied to them in this class.
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <seealso cref="ITokenService.GetToken(GetTokenRequestParameters)"/>
		Task<GetTokenResult> ITokenService.GetToken(GetTokenRequestParameters requestParameters)
			=> HandlerInjector.StartAndInjectHandler<GetTokenResult, GetTokenRequestParameters, BTAHttpResponseGetToken>(
			DecoratedObject.GetToken, requestParameters);
	}
}

using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/*
		NOTE: If you add or remove a method to ISTBRegistrationInfoService, please adjust the methods in this class
	*/
	/// <summary>
	/// <see cref="ISTBRegistrationInfoService"/> that wraps the results of functions of
	/// an instance of such a service in a <see cref="ICanForceHandlerForHttpResponse"/>-object, which
	/// allows a user of this service to specify, who to handle a <see cref="RequestResult"/>-result.
	/// </summary>
	public class ResponseHandlingSTBRegistrationService : IDecoratorPattern<ISTBRegistrationInfoService>, ISTBRegistrationInfoService
	{
		/// <summary>
		/// Instantiates a new <see cref="ResponseHandlingSTBRegistrationService"/> 
		/// given the service to decorate and the <see cref="IHandlerInjector"/> to use
		/// for allowing a user of this service to specify, who handles any result of its
		/// <see cref="RequestResult"/>-object.
		/// </summary>
		/// <param name="decoratedObject">Object to decorate. MUST NOT be NULL.</param>
		/// <param name="handlerInjector">Mechanism for allowing users of this service to specify result handling. MUST NOT be NULL.</param>
		/// <exception cref="ArgumentNullException">
		/// If any parameter is NULL.
		/// </exception>
		public ResponseHandlingSTBRegistrationService(ISTBRegistrationInfoService decoratedObject,
														IHandlerInjector handlerInjector)
		{
			// Validated before assignment because the get-only properties can be set only in the
			// constructor; a null accepted here could never be replaced afterwards.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			// HandlerInjector is protected here, unlike in the other wrappers, so callers outside
			// the class hierarchy cannot reach or replace the result handling.
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <summary>
		/// Gets the decorated object of this instance
		/// </summary>
		public virtual ISTBRegistrationInfoService DecoratedObject { get; }

		/// <summary>
		/// Gets the handler injector to use for handling
		/// any <see cref="RequestResult"/>-object resulting from
		/// a method invocation of this instance. 
		/// </summary>
		protected virtual IHandlerInjector HandlerInjector { get; }

		/// <seealso cref="ISTBRegistrationInfoService.GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters, CancellationToken?)"/>
		protected virtual Task<GetSTBRegistrationInfoResult> GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
			=> HandlerInjector.StartAndInjectHandler<GetSTBRegistrationInfoResult, GetSTBRegistrationInfoRequestParameters, BTAHttpResponseGetSTBRegistrationInfo>(
			DecoratedObject.GetSTBRegistrationInfo, requestParameters, cancellationToken);

		/// <seealso cref="ISTBRegistrationInfoService.UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters, CancellationToken?)"/>
		protected virtual Task<UpdateSTBRegistrationInfoResult> UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
			=> HandlerInjector.StartAndInjectHandler<UpdateSTBRegistrationInfoResult, UpdateSTBRegistrationInfoRequestParameters, BTAHttpResponseUpdateSTBRegistrationInfo>(
			DecoratedObject.UpdateSTBRegistrationInfo, requestParameters, cancellationToken);

		/// <summary>
		/// Explicit interface members forward to the protected virtual methods, so a subclass can
		/// override GetSTBRegistrationInfo and still be reached through the interface.
		/// </summary>
		Task<GetSTBRegistrationInfoResult> ISTBRegistrationInfoService.GetSTBRegistrationInfo(GetSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
			=> GetSTBRegistrationInfo(requestParameters, cancellationToken);

		/// <summary>
		/// The cancellation token is passed through unchanged; a null token means the caller asked
		/// for no cancellation, and this wrapper does not supply a default.
		/// </summary>
		Task<UpdateSTBRegistrationInfoResult> ISTBRegistrationInfoService.UpdateSTBRegistrationInfo(UpdateSTBRegistrationInfoRequestParameters requestParameters, CancellationToken? cancellationToken)
			=> UpdateSTBRegistrationInfo(requestParameters, cancellationToken);
	}
}

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

using Bellelin.BTA.Services;
using Bellelin.BTA.Services.TaskBased;
using Bellelin.Core;

namespace Bellelin.BTA.Bridge.Services.TaskBased
{
	/*
		NOTE: If you add or remove a method to IWishListService, please adjust the methods in this class
	*/
	/// <summary>
	/// DEPRECATED: Use <see cref="BridgingWishListService"/> instead.
	/// <see cref="IWishListService"/> that wraps the results of functions of
	/// an instance of such a service in a <see cref="ICanForceHandlerForHttpResponse"/>-object, which
	/// allows a user of this service to specify, who to handle a <see cref="RequestResult"/>-result.
	/// </summary>
	[Obsolete("2019/01/28: Use BridgingWishListService instead.")]
	public class ResponseHandlingWishListService : IDecoratorPattern<IWishListService>, IWishListService
	{
		/// <summary>
		/// Gets the decorated object of this instance
		/// </summary>
		public virtual IWishListService DecoratedObject { get; private set; }

		/// <summary>
		/// Gets the handler injector to use for handling
		/// any <see cref="RequestResult"/>-object resulting from
		/// a method invocation of this instance. 
		/// </summary>
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		/// <summary>
		/// Instantiates a new <see cref="ResponseHandlingWishListService"/> 
		/// given the service to decorate and the <see cref="IHandlerInjector"/> to use
		/// for allowing a user of this service to specify, who handles any result of its
		/// <see cref="RequestResult"/>-object.
		/// </summary>
		/// <param name="decoratedObject">Object to decorate. MUST NOT be NULL.</param>
		/// <param name="handlerInjector">Mechanism for allowing users of this service to specify result handling. MUST NOT be NULL.</param>
		/// <exception cref="ArgumentNullException">
		/// If any parameter is NULL.
		/// </exception>
		public ResponseHandlingWishListService(IWishListService decoratedObject,
												IHandlerInjector handlerInjector)
		{
			// Kept working with the same null checks while obsolete, so existing callers behave
			// unchanged until they move to the replacement.
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			// Every GetWishList result goes through this injector; the class itself adds no
			// handling.
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		/// <seealso cref="IWishListService.GetWishList(GetWishListRequestParameters)"/>
		Task<GetWishListResult> IWishListService.GetWishList(GetWishListRequestParameters requestParameters)
			=> HandlerInjector.StartAndInjectHandler<GetWishListResult, GetWishListRequestParameters, BTAHttpResponseGetWishList>(
			DecoratedObject.GetWishList, requestParameters);
	}
}

/*
 * Wraps an IGlobalDataService so that each of its five lookups (categories, channels, details,
 * global data and server list) is routed through an IHandlerInjector. Every method follows the
 * same path: the wrapped service's matching method, the request parameters and the optional token
 * go to StartAndInjectHandler. Its three type arguments give the result type, the parameter type
 * and the BTA HTTP response type, and the returned task goes back to the caller untouched. Adding
 * an operation to IGlobalDataService means adding another method of this shape with its own
 * response type.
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
	/// Defines a class that does something after receiving a response from Intended IGlobalDataService instances. Implements Decorator pattern for IGlobalDataService.
    /// </summary>
	[Obsolete("06/01/2020: Use InterveningGlobalDataService instead.")]
	public class ResponseHandlingGlobalDataService :
		Bellelin.Core.IDecoratorPattern<IGlobalDataService>,
		IGlobalDataService
	{
		/// <summary>
		/// Throws ArgumentNullException for a null wrapped service or a null injector; neither can
		/// be replaced afterwards because the setters are private.
		/// </summary>
		public ResponseHandlingGlobalDataService(IGlobalDataService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		public virtual IGlobalDataService DecoratedObject { get; private set; }
		public virtual IHandlerInjector HandlerInjector { get; private set; }

		Task<Bellelin.BTA.Services.GetCategoriesResult> IGlobalDataService.GetCategories(Bellelin.BTA.Services.GetCategoriesRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.GetCategoriesResult, Bellelin.BTA.Services.GetCategoriesRequestParameters, BTAHttpResponseGetCategories>(
				DecoratedObject.GetCategories,
				requestParameters,
				token);
		}

		Task<GetChannelsResult> IGlobalDataService.GetChannels(Bellelin.BTA.Services.GetChannelsRequestParameters requestParameters, CancellationToken? token)
		{
			// This call alone names BTAHttpResponseGetChannels_v410 as its response type, rather
			// than a name built only from the operation.
			return HandlerInjector.StartAndInjectHandler<GetChannelsResult, Bellelin.BTA.Services.GetChannelsRequestParameters, BTAHttpResponseGetChannels_v410>(
				DecoratedObject.GetChannels,
				requestParameters,
				token);
		}

		Task<Bellelin.BTA.Services.GetDetailsResult> IGlobalDataService.GetDetails(Bellelin.BTA.Services.GetDetailsRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<Bellelin.BTA.Services.GetDetailsResult, Bellelin.BTA.Services.GetDetailsRequestParameters, BTAHttpResponseGetDetails>(
				DecoratedObject.GetDetails,
				requestParameters,
				token);
		}

		Task<GetGlobalDataResult> IGlobalDataService.GetGlobalData(Bellelin.BTA.Services.GetGlobalDataRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<GetGlobalDataResult, Bellelin.BTA.Services.GetGlobalDataRequestParameters, BTAHttpResponseGetGlobalData>(
				DecoratedObject.GetGlobalData,
				requestParameters,
				token);
		}

		Task<GetServerListResult> IGlobalDataService.GetServerList(Bellelin.BTA.Services.GetServerListRequestParameters requestParameters, CancellationToken? token)
		{
			return HandlerInjector.StartAndInjectHandler<GetServerListResult, Bellelin.BTA.Services.GetServerListRequestParameters, BTAHttpResponseGetServerList>(
				DecoratedObject.GetServerList,
				requestParameters,
				token);
		}

		/// <summary>
		/// Decorator-interface view of the same wrapped service; returns whatever the virtual
		/// property returns.
		/// </summary>
		IGlobalDataService IDecoratorPattern<IGlobalDataService>.DecoratedObject => DecoratedObject;
	}
}

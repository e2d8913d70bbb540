/*
 * Wraps an IRentalService so that listing rented items, renting an item and reading rental history
 * each go through an IHandlerInjector. Each method gives StartAndInjectHandler the wrapped
 * service's matching method, the parameters and the optional token, with the BTA HTTP response
 * type as the third type argument, and returns its task unchanged. The wrapped service and the
 * injector are get-only properties assigned once in the constructor.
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
	/// Defines a class that does something after receiving a response from Intended IRentalService instances. Implements Decorator pattern for IRentalService.
    /// </summary>
	public class ResponseHandlingRentalService : IDecoratorPattern<IRentalService>, IRentalService
	{
		/// <summary>
		/// Get-only and virtual: assigned only in the constructor, but a subclass override changes
		/// which service the methods below call.
		/// </summary>
		public virtual IRentalService DecoratedObject { get; }
		public virtual IHandlerInjector HandlerInjector { get; }

		public ResponseHandlingRentalService(IRentalService decoratedObject, IHandlerInjector handlerInjector)
		{
			DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
			HandlerInjector = handlerInjector ?? throw new ArgumentNullException(nameof(handlerInjector));
		}

		Task<GetRentedItemsResult> IRentalService.GetRentedItems(Bellelin.BTA.Services.GetRentedItemsRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<GetRentedItemsResult, Bellelin.BTA.Services.GetRentedItemsRequestParameters, BTAHttpResponseGetRentedItems>(
				DecoratedObject.GetRentedItems,
				requestParameters,
				cancellationToken);
		}

		/// <summary>
		/// Explicit interface implementation; ItemRental is reachable only through an
		/// IRentalService reference.
		/// </summary>
		Task<ItemRentalResult> IRentalService.ItemRental(Bellelin.BTA.Services.ItemRentalRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<ItemRentalResult, Bellelin.BTA.Services.ItemRentalRequestParameters, BTAHttpResponseItemRental>(
				DecoratedObject.ItemRental,
				requestParameters,
				cancellationToken);
		}

		Task<GetRentalHistoryResult> IRentalService.GetRentalHistory(Bellelin.BTA.Services.GetRentalHistoryRequestParameters requestParameters, CancellationToken? cancellationToken)
		{
			return HandlerInjector.StartAndInjectHandler<GetRentalHistoryResult, Bellelin.BTA.Services.GetRentalHistoryRequestParameters, BTAHttpResponseGetRentalHistory>(
				DecoratedObject.GetRentalHistory,
				requestParameters,
				cancellationToken);
		}
	}
}

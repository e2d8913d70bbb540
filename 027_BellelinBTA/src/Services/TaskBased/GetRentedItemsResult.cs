/*
 * Wraps a raw HTTP response as a typed BTAHttpResponseGetRentedItems, returned by
 * RentalService.GetRentedItems.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	public class GetRentedItemsResult : RequestResult<BTAHttpResponseGetRentedItems>
	{
		public GetRentedItemsResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseGetRentedItems(httpResponse);
		}
	}
}

/*
 * Wraps a raw HTTP response as a typed BTAHttpResponseItemRental, returned by
 * RentalService.ItemRental.
 */
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services.TaskBased
{
	public class ItemRentalResult : RequestResult<BTAHttpResponseItemRental>
	{
		public ItemRentalResult(HttpResponse httpResponse)
		{
			Response = new BTAHttpResponseItemRental(httpResponse);
		}
	}
}

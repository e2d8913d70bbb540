/*
 * Response holding either a success with the account's reservations or one of the shared error
 * instances, depending on which internal constructor is called.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class GetAllAccountReservationsResponse : Response<GetAllAccountReservationsSuccessResponse, GetAllAccountReservationsErrorResponse>
	{
		internal GetAllAccountReservationsResponse(GetAllAccountReservationsSuccessResponse successResponse)
			: base(successResponse)
		{
		}

		internal GetAllAccountReservationsResponse(GetAllAccountReservationsErrorResponse errorResponse)
			: base(errorResponse)
		{
		}
	}
}

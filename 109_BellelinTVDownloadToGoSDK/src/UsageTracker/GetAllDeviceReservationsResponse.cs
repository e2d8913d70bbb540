/*
 * Response holding either a success with the device's reservations or one of the shared error
 * instances, depending on which internal constructor is used.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class GetAllDeviceReservationsResponse : Response<GetAllDeviceReservationsSuccessResponse, GetAllDeviceReservationsErrorResponse>
	{
		internal GetAllDeviceReservationsResponse(GetAllDeviceReservationsSuccessResponse successResponse)
			: base(successResponse)
		{
		}

		internal GetAllDeviceReservationsResponse(GetAllDeviceReservationsErrorResponse errorResponse)
			: base(errorResponse)
		{
		}
	}
}

namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	/// <summary>
	/// Wraps either a success or an error, picked by which constructor is called.
	/// </summary>
	public class UpdateReservationsForDeviceResponse : Response<UpdateReservationsForDeviceSuccessResponse, UpdateReservationsForDeviceErrorResponse>
	{
		internal UpdateReservationsForDeviceResponse(UpdateReservationsForDeviceSuccessResponse successResponse)
			: base(successResponse)
		{
		}

		internal UpdateReservationsForDeviceResponse(UpdateReservationsForDeviceErrorResponse errorResponse)
			: base(errorResponse)
		{
		}
	}
}

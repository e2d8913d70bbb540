/*
 * Error outcomes for listing a device's reservations, given as six shared instances that carry no
 * data. Because the private constructor allows no others, reference comparison against a static
 * field identifies the case.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class GetAllDeviceReservationsErrorResponse
	{
		/// <summary>
		/// Private, so no new instance and no subclass can be made.
		/// </summary>
		private GetAllDeviceReservationsErrorResponse()
		{
		}

		public static readonly GetAllDeviceReservationsErrorResponse BadRequestResponse = new GetAllDeviceReservationsErrorResponse();
		public static readonly GetAllDeviceReservationsErrorResponse UnAuthorizedResponse = new GetAllDeviceReservationsErrorResponse();
		public static readonly GetAllDeviceReservationsErrorResponse InternalServerErrorResponse = new GetAllDeviceReservationsErrorResponse();
		public static readonly GetAllDeviceReservationsErrorResponse BadGatewayResponse = new GetAllDeviceReservationsErrorResponse();
		public static readonly GetAllDeviceReservationsErrorResponse ServiceUnavailableResponse = new GetAllDeviceReservationsErrorResponse();
		public static readonly GetAllDeviceReservationsErrorResponse GatewayTimeoutResponse = new GetAllDeviceReservationsErrorResponse();
	}
}

/*
 * Error outcomes for updating a device's reservations, given as six shared instances that carry no
 * data. Because the private constructor allows no others, each is identified by comparing
 * references against these static fields.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class UpdateReservationsForDeviceErrorResponse
	{
		/// <summary>
		/// Private, so no instance or subclass can be made outside this class.
		/// </summary>
		private UpdateReservationsForDeviceErrorResponse()
		{
		}

		public static readonly UpdateReservationsForDeviceErrorResponse BadRequestResponse = new UpdateReservationsForDeviceErrorResponse();
		public static readonly UpdateReservationsForDeviceErrorResponse UnAuthorizedResponse = new UpdateReservationsForDeviceErrorResponse();
		public static readonly UpdateReservationsForDeviceErrorResponse InternalServerErrorResponse = new UpdateReservationsForDeviceErrorResponse();
		public static readonly UpdateReservationsForDeviceErrorResponse BadGatewayResponse = new UpdateReservationsForDeviceErrorResponse();
		public static readonly UpdateReservationsForDeviceErrorResponse ServiceUnavailableResponse = new UpdateReservationsForDeviceErrorResponse();
		public static readonly UpdateReservationsForDeviceErrorResponse GatewayTimeoutResponse = new UpdateReservationsForDeviceErrorResponse();
	}
}

/*
 * Error outcomes for listing an account's reservations, given as six shared instances that carry
 * no data. Because the constructor allows no others, comparing by reference against a static field
 * identifies the case.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	public class GetAllAccountReservationsErrorResponse
	{
		/// <summary>
		/// Private, unlike the download URL error type, so no subclass can add error details.
		/// </summary>
		private GetAllAccountReservationsErrorResponse()
		{
		}

		public static readonly GetAllAccountReservationsErrorResponse BadRequestResponse = new GetAllAccountReservationsErrorResponse();
		public static readonly GetAllAccountReservationsErrorResponse UnAuthorizedResponse = new GetAllAccountReservationsErrorResponse();
		public static readonly GetAllAccountReservationsErrorResponse InternalServerErrorResponse = new GetAllAccountReservationsErrorResponse();
		public static readonly GetAllAccountReservationsErrorResponse BadGatewayResponse = new GetAllAccountReservationsErrorResponse();
		public static readonly GetAllAccountReservationsErrorResponse ServiceUnavailableResponse = new GetAllAccountReservationsErrorResponse();
		public static readonly GetAllAccountReservationsErrorResponse GatewayTimeoutResponse = new GetAllAccountReservationsErrorResponse();
	}
}

/*
 * Error outcomes for a download URL request. Each plain outcome is a single shared static instance
 * carrying no data. Because Equals is not overridden, callers tell them apart only by reference,
 * for example response == GetDownloadUrlErrorResponse.ForbiddenResponse.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	public class GetDownloadUrlErrorResponse
	{
		/// <summary>
		/// Protected internal so the concurrent quota error can derive from it. Code outside the
		/// assembly can reach it only from a derived class, so no new plain instances appear
		/// outside the SDK.
		/// </summary>
		protected internal GetDownloadUrlErrorResponse()
		{
		}

		/// <summary>
		/// Each field below is a distinct object, so two outcomes never compare equal even though
		/// none of them holds any data.
		/// </summary>
		public static readonly GetDownloadUrlErrorResponse BadRequestResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse UnAuthorizedResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse ForbiddenResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse ItemNotRentedResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse NotEnoughWatchableTimeResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse NoDeviceRegistrationFoundResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse NoSubscriptionFoundResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse InternalServerErrorResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse ServiceUnavailableResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse BadGatewayResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse GatewayTimeoutResponse = new GetDownloadUrlErrorResponse();
		public static readonly GetDownloadUrlErrorResponse NoDrmClientRegistrationFoundResponse = new GetDownloadUrlErrorResponse();
	}
}

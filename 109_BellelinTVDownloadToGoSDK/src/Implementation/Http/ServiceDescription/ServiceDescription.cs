/*
 * Holds fixed settings for each of the three backend endpoints: the request method, the HTTP
 * version, JSON media types in both directions, and the path pieces that request URLs are built
 * from. All members are static readonly fields, so the values are set once at type initialization
 * and shared.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Http.ServiceDescription
{
   using Bellelin.Core.HTTP;
   using Bellelin.Core.HTTP1_1;

   internal static class ServiceDescription
   {
      internal static class EndpointDescriptions
      {
         internal static class D2GOURLProvider
         {
            internal static readonly RequestMethod RequestMethod = RequestMethods.POST;
            internal static readonly HttpVersion HttpVersion = HttpVersions.Http1_1;
            internal static readonly string ConsumingMimeType = "application/json";
            internal static readonly string ProducingMimeType = "application/json";
         }

         internal static class D2GOSynchronizer
         {
            internal static readonly RequestMethod RequestMethod = RequestMethods.POST;
            internal static readonly HttpVersion HttpVersion = HttpVersions.Http1_1;
            internal static readonly string ConsumingMimeType = "application/json";
            internal static readonly string ProducingMimeType = "application/json";

            /// <summary>
            /// Despite the name, this is a path segment with a slash on each side, not a query
            /// string. Appending OwnerType.HouseHold.Value gives /owner-type/HOUSEHOLD.
            /// </summary>
            internal static readonly string OwnerTypeQueryString = "/owner-type/";
            internal static readonly string OwnerIdQueryString = "/owner-id/";
            internal static readonly string DeviceIdQueryString = "/device-id/";

            internal static readonly string ContentStatusPath = "/contentstatus";
         }

         internal static class D2GOUsageTracker
         {
            /// <summary>
            /// Reads use GET, while UpdateMethod supplies PATCH for changing reservations.
            /// </summary>
            internal static readonly RequestMethod RequestMethod = RequestMethods.GET;
            /// <summary>
            /// Qualified with SDK.Http so it picks the PATCH defined in this SDK, not the
            /// RequestMethods class reached through the using directives that supplies POST and
            /// GET.
            /// </summary>
            internal static readonly RequestMethod UpdateMethod = SDK.Http.RequestMethods.PATCH;
            internal static readonly HttpVersion HttpVersion = HttpVersions.Http1_1;
            internal static readonly string ConsumingMimeType = "application/json";
            internal static readonly string ProducingMimeType = "application/json";

            internal static readonly string OwnerTypeQueryString = "/owner-type/";
            internal static readonly string OwnerIdQueryString = "/owner-id/";
            internal static readonly string DeviceIdQueryString = "/device-id/";

            internal static readonly string ReservationsPath= "/reservations";
         }
      }
   }
}

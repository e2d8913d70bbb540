/*
 * Declares service-specific HTTP status codes in the 4xx client-error range. Each code has a
 * reason phrase and is marked uncacheable unless explicitly allowed, so code can refer to these
 * shared instances instead of bare numbers.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Http
{
   using Bellelin.Core.HTTP;
   using Bellelin.Core.HTTP1_1;

   public static class StatusCodes
   {
      public static readonly StatusCode NoDRMClientRegistrationFound = new StatusCode(430, "No DRM client registration found", Cacheability.ForbiddenUnlessExplicitlyAllowed);
     
      /// <summary>
      /// Numbering jumps from 430 to 432, so 431 keeps its standard meaning, Request Header Fields
      /// Too Large.
      /// </summary>
      public static readonly StatusCode ItemNotRented = new StatusCode(432, "Item not rented", Cacheability.ForbiddenUnlessExplicitlyAllowed);
      public static readonly StatusCode NotEnoughWatchableTime = new StatusCode(433, "Not enough watchable time", Cacheability.ForbiddenUnlessExplicitlyAllowed);
      public static readonly StatusCode GeoLocationCheckFailed = new StatusCode(434, "GeoLocation check failed", Cacheability.ForbiddenUnlessExplicitlyAllowed);
      public static readonly StatusCode ConcurrentDownloadQuotaExceeded = new StatusCode(435, "Concurrent download qouta exceeded", Cacheability.ForbiddenUnlessExplicitlyAllowed);
      public static readonly StatusCode NoDeviceRegistrationFound = new StatusCode(436, "No device registration found", Cacheability.ForbiddenUnlessExplicitlyAllowed);
      public static readonly StatusCode NoSubscriptionFound = new StatusCode(437, "No subscription found", Cacheability.ForbiddenUnlessExplicitlyAllowed);
   }
}

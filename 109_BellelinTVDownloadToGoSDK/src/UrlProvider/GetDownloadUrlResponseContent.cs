/*
 * Payload of a successful download URL response. Url, Mtp and ReservationId must be non-null,
 * while Drm and AdSkipAllowed are optional and stay null when omitted.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
   using System;

   public class GetDownloadUrlResponseContent
   {
      internal GetDownloadUrlResponseContent(
         Uri url,
         MTP mtp,
         TimeSpan persistenceDuration,
         TimeSpan playoutDuration,
         TimeSpan urlValidity,
         ReservationId reservationId,
         Drm drm = null,
         bool? adSkipAllowed = null
      )
      {
         Url = url ?? throw new ArgumentNullException(nameof(url));
         Mtp = mtp ?? throw new ArgumentNullException(nameof(mtp));
         Drm = drm;
         // The three durations are value types stored as given, so TimeSpan.Zero or a negative
         // span is accepted.
         PersistenceDuration = persistenceDuration;
         PlayoutDuration = playoutDuration;
         UrlValidity = urlValidity;
         ReservationId = reservationId ?? throw new ArgumentNullException(nameof(reservationId));
         AdSkipAllowed = adSkipAllowed;
      }

      public Uri Url { get; }
      public MTP Mtp { get; }
      public Drm Drm { get; }
      public TimeSpan PersistenceDuration { get; }
      public TimeSpan PlayoutDuration { get; }
      public TimeSpan UrlValidity { get; }
      public ReservationId ReservationId { get; }
      public bool? AdSkipAllowed { get; }
   }
}

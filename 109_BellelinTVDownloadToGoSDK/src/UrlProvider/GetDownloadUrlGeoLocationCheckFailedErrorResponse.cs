/*
 * Error result for a download URL refused on geolocation grounds. It carries a GeoLocationReason
 * and a message, and both are required. The nested reason type is a closed set with a private
 * constructor, so only its two declared instances exist.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
 
   public class GetDownloadUrlGeoLocationCheckFailedErrorResponse : GetDownloadUrlErrorResponse
   {
      internal GetDownloadUrlGeoLocationCheckFailedErrorResponse(GeoLocationReason reason, string message)
      {
         Reason = reason ?? throw new ArgumentNullException(nameof(reason));
         Message = message ?? throw new ArgumentNullException(nameof(message));
      }

      public GeoLocationReason Reason { get; }
      public string Message { get; }

      public sealed class GeoLocationReason
      {
         /// <summary>
         /// Null and not in Values, so passing it to the outer constructor throws
         /// ArgumentNullException.
         /// </summary>
         public static readonly GeoLocationReason Undefined = null;
         public static readonly GeoLocationReason GpsCoordinatesRequired = new GeoLocationReason(nameof(GpsCoordinatesRequired), "GPS_COORDINATES_REQUIRED");
         /// <summary>
         /// Name and Value differ here in more than case: GeoLocationRestricted maps to
         /// GEO_RESTRICTED, so neither can be derived from the other.
         /// </summary>
         public static readonly GeoLocationReason GeoLocationRestricted = new GeoLocationReason(nameof(GeoLocationRestricted), "GEO_RESTRICTED");

         /// <summary>
         /// Must follow the instance fields, because static initializers run top to bottom and an
         /// earlier placement would fill the array with nulls.
         /// </summary>
         public static readonly IEnumerable<GeoLocationReason> Values = new ReadOnlyCollection<GeoLocationReason>(
            new[]
            {
               GpsCoordinatesRequired,
               GeoLocationRestricted,
            }
         );

         private GeoLocationReason(string name, string value)
         {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
         }

         public string Name { get; }
         internal string Value { get; }

         public override string ToString()
         {
            return nameof(GeoLocationReason) + "." + Name;
         }
      }
   }
}

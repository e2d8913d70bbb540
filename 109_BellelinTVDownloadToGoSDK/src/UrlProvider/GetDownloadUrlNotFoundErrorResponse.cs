/*
 * Error result for a download URL request that found nothing usable. It carries a NotFoundReason
 * and a message, both non-null. The nested reasons name what was missing (an account, content or a
 * device) or content that exists but is not downloadable.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
   using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;

   public class GetDownloadUrlNotFoundErrorResponse : GetDownloadUrlErrorResponse
   {
      internal GetDownloadUrlNotFoundErrorResponse(NotFoundReason reason, string message)
      {
         Reason = reason ?? throw new ArgumentNullException(nameof(reason));
         Message = message ?? throw new ArgumentNullException(nameof(message));
      }

      public NotFoundReason Reason { get; }
      public string Message { get; }

      public sealed class NotFoundReason
      {
         /// <summary>
         /// Null, left out of Values, and rejected by the outer constructor.
         /// </summary>
         public static readonly NotFoundReason Undefined = null;
         public static readonly NotFoundReason AccountNotFound = new NotFoundReason(nameof(AccountNotFound), "ACCOUNT_NOT_FOUND");
         public static readonly NotFoundReason ContentNotFound = new NotFoundReason(nameof(ContentNotFound), "CONTENT_NOT_FOUND");
         public static readonly NotFoundReason DeviceNotFound = new NotFoundReason(nameof(DeviceNotFound), "DEVICE_NOT_FOUND");
         /// <summary>
         /// ContentNotDownloadable shares this not-found result with the three missing-entity
         /// reasons. Values lists all four in declaration order.
         /// </summary>
         public static readonly NotFoundReason ContentNotDownloadable = new NotFoundReason(nameof(ContentNotDownloadable), "CONTENT_NOT_DOWNLOADABLE");

         public static readonly IEnumerable<NotFoundReason> Values = new ReadOnlyCollection<NotFoundReason>(
            new[]
            {
               AccountNotFound,
               ContentNotFound,
               DeviceNotFound,
               ContentNotDownloadable,
            }
         );

         /// <summary>
         /// Private, so callers cannot add reasons beyond the four fields. ToString yields, for
         /// example, NotFoundReason.DeviceNotFound.
         /// </summary>
         private NotFoundReason(string name, string value)
         {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
         }

         public string Name { get; }
         internal string Value { get; }

         public override string ToString()
         {
            return nameof(NotFoundReason) + "." + Name;
         }
      }
   }
}

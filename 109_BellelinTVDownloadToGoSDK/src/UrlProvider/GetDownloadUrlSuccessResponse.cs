/*
 * Successful download URL result wrapping one required GetDownloadUrlResponseContent; null content
 * throws ArgumentNullException.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
   using System;

   public class GetDownloadUrlSuccessResponse
   {
      internal GetDownloadUrlSuccessResponse(GetDownloadUrlResponseContent content)
      {
         Content = content ?? throw new ArgumentNullException(nameof(content));
      }

      public GetDownloadUrlResponseContent Content { get; }
   }
}

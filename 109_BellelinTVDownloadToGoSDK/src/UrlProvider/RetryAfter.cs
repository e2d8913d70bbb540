/*
 * Holds an optional wait duration; null means no duration was supplied.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
   using System;

   public class RetryAfter
   {
      internal RetryAfter(TimeSpan? retryAfter)
      {
         Duration = retryAfter;
      }

      public TimeSpan? Duration { get; }
   }
}

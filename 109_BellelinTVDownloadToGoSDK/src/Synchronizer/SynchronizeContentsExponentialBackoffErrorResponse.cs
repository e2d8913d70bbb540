/*
 * Error result that carries ExponentialBackoff settings for retrying. Unlike the shared base
 * instances, it is built for each response and requires non-null settings.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;

   public class SynchronizeContentsExponentialBackoffErrorResponse : SynchronizeContentsErrorResponse
   {
      internal SynchronizeContentsExponentialBackoffErrorResponse(ExponentialBackoff exponentialBackoff)
      {
         ExponentialBackoff = exponentialBackoff ?? throw new ArgumentNullException(nameof(exponentialBackoff));
      }

      public ExponentialBackoff ExponentialBackoff { get; }
   }
}

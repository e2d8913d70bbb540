/*
 * Successful synchronization result. ContentStatusses defaults to null when no list is given, so
 * readers must check it for null.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System.Collections.Generic;

   public class SynchronizeContentsSuccessResponse
   {
      internal SynchronizeContentsSuccessResponse(IEnumerable<ContentStatus> contentStatusses = null)
      {
         ContentStatusses = contentStatusses;
      }

      public IEnumerable<ContentStatus> ContentStatusses { get; }
   }
}

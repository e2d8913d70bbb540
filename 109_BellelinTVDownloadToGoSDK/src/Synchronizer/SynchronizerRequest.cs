/*
 * Request body listing the contents to synchronize. The sequence must be non-null, but an empty
 * one is accepted.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;
   using System.Collections.Generic;

   public class SynchronizerRequest
   {
      public SynchronizerRequest(IEnumerable<Content> contents)
      {
         Contents = contents ?? throw new ArgumentNullException(nameof(contents));
      }

      public IEnumerable<Content> Contents { get; }
   }
}

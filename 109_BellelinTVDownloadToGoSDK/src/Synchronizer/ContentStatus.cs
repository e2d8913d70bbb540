/*
 * Per-item synchronization result: the item's type and id, the Action to take and the Reason for
 * it. The internal constructor rejects null for every field, including the null Undefined values.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;

   public class ContentStatus
   {
      internal ContentStatus(ItemType itemType, ItemId itemId, Action action, Reason reason)
      {
         ItemType = itemType ?? throw new ArgumentNullException(nameof(itemType));
         ItemId = itemId ?? throw new ArgumentNullException(nameof(itemId));
         Action = action ?? throw new ArgumentNullException(nameof(action));
         Reason = reason ?? throw new ArgumentNullException(nameof(reason));
      }

      public ItemType ItemType { get; }
      public ItemId ItemId { get; }
      public Action Action { get; }
      public Reason Reason { get; }
   }
}

/*
 * Identifies one item in a synchronizer request by its item type and id. Both are required, and
 * null throws ArgumentNullException.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   using System;

   public class Content
   {
      public Content(ItemType itemType, ItemId itemId)
      {
         ItemType = itemType ?? throw new ArgumentNullException(nameof(itemType));
         ItemId = itemId ?? throw new ArgumentNullException(nameof(itemId));
      }
 
      public ItemType ItemType { get; }
      public ItemId ItemId { get; }
   }
}

/*
 * Non-empty content item identifier; validation comes from the Id base class.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   public class ItemId : Id
   {
      public ItemId(string value) : base(value)
      {
      }
   }
}

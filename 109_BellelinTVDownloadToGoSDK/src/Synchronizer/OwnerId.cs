/*
 * Non-empty owner identifier, validated by the Id base class.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   public class OwnerId : Id
   {
      public OwnerId(string value) : base(value)
      {
      }
   }
}

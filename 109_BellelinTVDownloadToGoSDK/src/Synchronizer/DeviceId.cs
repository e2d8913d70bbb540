/*
 * Non-empty device identifier; all checks are done by the Id base class.
 */
namespace Bellelin.TV.DownloadToGo.SDK.Synchronizer
{
   public class DeviceId : Id
   {
      public DeviceId(string value) : base(value)
      {
      }
   }
}

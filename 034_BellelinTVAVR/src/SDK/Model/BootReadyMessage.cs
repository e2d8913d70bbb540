/*
 * Sends the common fields with a fixed boot event id and type, appending only the CD= field, the
 * device id and a newline.
 */
namespace Bellelin.TV.AVR.SDK.Model
{
  public class BootReadyMessage : BaseAVRMessage
  {
    public BootReadyMessage() : base()
    {
      this.EventId = EventId.BOOT_LANLEVIK;
      this.EventType = EventType.LANLEVIKClientInitiated;
    }

    public override string ToBodyString()
    {
      var value = base.ToBodyString();
      value = AddSoftwareVersionToBody( value );
      value = AddDeviceIdToBody( value );
      return value + "\n";
    }
  }
}

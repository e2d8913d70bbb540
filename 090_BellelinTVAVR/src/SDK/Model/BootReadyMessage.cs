/*
 * A boot-ready message that presets its event id and type, then extends the base body with the
 * software-version and device-id fields and a closing newline.
 */
using System;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class BootReadyMessage : BaseAVRMessage
    {
        public BootReadyMessage()
        {
            EventId = EventId.BOOT_LANLEVIK;
            EventType = EventType.LANLEVIKClientInitiated;
        }

        public override String ToBodyString()
        {
            String result = base.ToBodyString();

            result = AddSoftwareVersionToBody(result);
            result = AddDeviceIdToBody(result);

            return result + "\n";
        }
    }
}

/*
 * Reads a register-device reply. The session-based device id and its lifetime are both optional,
 * and each stays null when its element is absent.
 */
using System.Xml.Linq;

namespace Bellelin.BTA.Model
{
    public class BTAResponseRegisterDevice : BaseBTAResponse
    {
        internal const string PropertySessionBasedDeviceId = "SessionBasedDeviceID";

        internal const string PropertySessionDeviceIdLifeTime = "SessionDeviceIDLifeTime";


        public string SessionBasedDeviceId { get; set; }

        public int? SessionDeviceIdLifeTime { get; set; }


        public override void Parse(XDocument document)
        {
            base.Parse(document);

            var sessionBasedDevice = document.Root.Element(PropertySessionBasedDeviceId);

            if (sessionBasedDevice != null)
                SessionBasedDeviceId = sessionBasedDevice.Value;

            var lifeTime = document.Root.Element(PropertySessionDeviceIdLifeTime);

            // A lifetime element that is present must hold an integer: "3600" gives 3600, while
            // empty or non-numeric text makes int.Parse throw.
            if (lifeTime != null)
                SessionDeviceIdLifeTime = int.Parse(lifeTime.Value);
        }
    }
}

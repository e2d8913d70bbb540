/*
 * Event payload carrying the Device set as the current local device.
 */
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Messages
{
    public class CurrentLocalDeviceSetContext : AppEventContext
    {
        public Device CurrentDevice { get; set; }
    }
}

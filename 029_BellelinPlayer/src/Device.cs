/*
 * Holds a device identifier and location type given to the constructor; both are virtual with
 * protected setters, so subclasses may replace them.
 */
using Bellelin.Core;
using Bellelin.Core.Observer;
using Bellelin.Player.API;


namespace Bellelin.Player
{
    public class Device : IDevice
    {
        public Device(string id, DeviceLocationType deviceLocationType)
        {
            Id = id;
            LocationType = deviceLocationType;
        }

        public virtual DeviceLocationType LocationType { get; protected set; }

        /// <inheritdoc/>
        public virtual string Id { get; protected set; }
    }
}

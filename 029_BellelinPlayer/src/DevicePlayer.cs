/*
 * Forwards all playback calls to the given IPlayer through the Player decorator and adds a device
 * identifier and location type fixed at construction.
 */
using Bellelin.Player.API;

namespace Bellelin.Player
{
    public class DevicePlayer : Player, IDevice
    {
        public DevicePlayer(string id, DeviceLocationType locationType, IPlayer player) : base(player)
        {
            Id = id;
            LocationType = locationType;
        }

        /// <inheritdoc/>
        public virtual string Id { get; protected set; }

        /// <inheritdoc/>
        public virtual DeviceLocationType LocationType { get; protected set; }
    }
}

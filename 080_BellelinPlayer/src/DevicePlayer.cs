/*
 * Wraps an IPlayer in the forwarding Player behaviour and adds a device id and location type, so
 * one object can be passed both as a player and as a device.
 */
namespace Bellelin.Player {
  using System;
  using API;

  public class DevicePlayer : Player, IDevice {
    public DevicePlayer(String id, DeviceLocationType locationType, IPlayer player) : base(player) {
      Id = id;
      LocationType = locationType;
    }
    public virtual String Id { get; protected set; }
    public virtual DeviceLocationType LocationType { get; protected set; }
  }
}

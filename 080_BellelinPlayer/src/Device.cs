/*
 * Stores a device's id and location type, both set by the constructor and changeable afterwards
 * only by subclasses through the protected setters.
 */
namespace Bellelin.Player {
  using System;
  using API;

  public class Device : IDevice {
    public Device(String id, DeviceLocationType deviceLocationType) {
      Id = id;
      LocationType = deviceLocationType;
    }
    public virtual DeviceLocationType LocationType { get; protected set; }
    public virtual String Id { get; protected set; }
  }
}

/*
 * Describes where a replay is played: a required device identifier plus an optional IP address and
 * geolocation, which stay null when omitted.
 */
using System;
namespace Bellelin.TV.Replay.SDK.API.Model
{
    public class Playout
    {

        public Playout(DeviceId deviceId, IpAddress ipAddress = null, Geolocation geolocation = null)
        {
            DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
            IpAddress = ipAddress;
            Geolocation = geolocation;
        }

        public virtual Geolocation Geolocation { get; }
        public virtual DeviceId DeviceId { get; }
        public virtual IpAddress IpAddress { get; }
    }
}

/*
 * Wraps a discovered device in a session-based device; only Google Cast devices are supported, and
 * any other device converts to null.
 */
using Bellelin.Core.Conversion;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.Player.Players
{
    public class DeviceToSessionBasedDeviceConverter
        : IConverter<IDevice, ISessionBasedDevice>
    {
        /// <summary>
        /// The explicit interface entry forwards to the protected virtual Convert, which subclasses
        /// can override.
        /// </summary>
        ISessionBasedDevice IConverter<IDevice, ISessionBasedDevice>.Convert(IDevice source)
        {
            return Convert(source);
        }

        protected virtual ISessionBasedDevice Convert(IDevice source)
        {
            ISessionBasedDevice result = null;

            if (source is IGoogleCastDevice googleCastDevice)
                result = new GoogleCastSessionBasedDevice(googleCastDevice);

            return result;
        }
    }
}

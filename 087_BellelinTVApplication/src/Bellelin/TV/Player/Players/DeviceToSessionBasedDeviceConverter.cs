/*
 * Wraps a Google Cast device as a session-based device.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Identification;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.DomainModel;

using System;
using IDevice = global::Bellelin.Player.API.IDevice;

namespace Bellelin.TV.Player.Players
{
    public class DeviceToSessionBasedDeviceConverter : BaseConverter<IDevice, ISessionBasedDevice>
    {
        #region BaseConverter<IDevice, ISessionBasedDevice> Members

        protected override ISessionBasedDevice Convert(IDevice source)
        {
            ISessionBasedDevice result = null;

            // Only IGoogleCastDevice is supported. Any other device, and null (the type test fails
            // for null), gives null rather than an exception.
            if (source is IGoogleCastDevice googleCastDevice)
            {
                result = new GoogleCastSessionBasedDevice(googleCastDevice);
            }

            return result;
        }

        #endregion
    }
} // namespace Bellelin.TV.Player.Players

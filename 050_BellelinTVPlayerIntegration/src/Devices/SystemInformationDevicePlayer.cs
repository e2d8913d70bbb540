/*
 * Presents a local device whose identity comes from the system information provider rather than a
 * fixed value, wrapping an existing player through the base DevicePlayer.
 */
using System;
using Bellelin.DeviceManagement;
using Bellelin.Player;
using Bellelin.Player.API;

namespace Bellelin.TV.PlayerIntegration.Devices
{
    public class SystemInformationDevicePlayer : DevicePlayer
    {
        protected readonly IReadOnlySystemInformationProvider SystemInformationProvider;

        /// <summary>
        /// Id is overridden below, so it does not return the empty id given to the base; a null
        /// provider throws at construction.
        /// </summary>
        public SystemInformationDevicePlayer(IReadOnlySystemInformationProvider systemInformationProvider, IPlayer player)
            : base(string.Empty, DeviceLocationType.Local, player)
        {
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        public override string Id
        {
            get
            {
                // Each read waits synchronously on the provider's async lookup and keeps no cached
                // value.
                var deviceInformation = SystemInformationProvider
                    .GetCurrentDeviceInformation()
                    .GetAwaiter()
                    .GetResult();
                return deviceInformation.UniqueDeviceId;
            }
        }

    }
}

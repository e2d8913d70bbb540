/*
 * Chooses the streaming profiles to request for the current device from its system information.
 * Device type is checked first, then the operating system. The system information is fetched once
 * through a task-based provider and kept for later calls.
 */
using System;
using System.Collections.Generic;
using Bellelin.Core.Providers;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;

namespace Bellelin.TV.Application.Providers
{
    public class MediaStreamingProfilesProvider : IValueProvider<IEnumerable<MediaStreamingProfileType>>
    {
        /// <summary>
        /// Cache for the system information, filled on first use by GetCurrentDeviceInformation.
        /// </summary>
        private ISystemInformation _SystemInformation { get; set; }

        public MediaStreamingProfilesProvider(Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation> systemInformationProvider)
        {
            SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        protected Bellelin.Core.Providers.TaskBased.IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        #region IValueProvider<IEnumerable<MediaStreamingProfileType>>

        IEnumerable<MediaStreamingProfileType> IValueProvider<IEnumerable<MediaStreamingProfileType>>.GetValue()
        {
            return GetValue();
        }

        #endregion

        protected virtual IEnumerable<MediaStreamingProfileType> GetValue()
        {
            var deviceInformation = GetCurrentDeviceInformation();

            // Smart TVs get the six IPTV profiles whatever their platform, so an Android Smart TV
            // never reaches the Android case below.
            if (deviceInformation.DeviceType == DeviceType.SmartTV)
            {
                return new List<MediaStreamingProfileType>
                {
                    MediaStreamingProfileType.IPTV_DASH_HD,
                    MediaStreamingProfileType.IPTV_DASH_HD_ENCRYPTED,
                    MediaStreamingProfileType.IPTV_DASH_SD,
                    MediaStreamingProfileType.IPTV_DASH_SD_ENCRYPTED,
                    MediaStreamingProfileType.IPTV_HD_ENCRYPTED,
                    MediaStreamingProfileType.IPTV_SD_ENCRYPTED
                };
            }

            // Each branch builds a new list, so a caller that changes the returned list does not
            // affect later calls.
            switch (deviceInformation.Platform)
            {
                case OSType.Android:
                    return new List<MediaStreamingProfileType>
                    {
                        MediaStreamingProfileType.OTT_ANDROID_WIDEVINE
                    };
                case OSType.iOS:
                    return new List<MediaStreamingProfileType>
                    {
                        MediaStreamingProfileType.OTT_IOS_HLSFP
                    };
                case OSType.tvOS:
                    return new List<MediaStreamingProfileType>
                    {
                        MediaStreamingProfileType.OTT_TVOS_HD,
                        MediaStreamingProfileType.OTT_TVOS_SD
                    };
                case OSType.Windows:
                    return new List<MediaStreamingProfileType>()
                    {
                        MediaStreamingProfileType.OTT_PC
                    };
                default:
                    // Any other platform throws. nameof(deviceInformation.Platform) yields just
                    // "Platform" as the parameter name, and the offending value is attached to the
                    // exception.
                    throw new ArgumentOutOfRangeException(nameof(deviceInformation.Platform), deviceInformation.Platform, "Unsupported value for OSType");
            }
        }

        /// <summary>
        /// Blocks on the provider's task with GetAwaiter().GetResult(), which rethrows the task's
        /// own exception rather than an AggregateException. Once a non-null result is stored, later
        /// calls skip the provider entirely.
        /// </summary>
        private ISystemInformation GetCurrentDeviceInformation()
        {
            return _SystemInformation
                ?? (_SystemInformation = SystemInformationProvider.GetValue().GetAwaiter().GetResult());
        }
    }
}

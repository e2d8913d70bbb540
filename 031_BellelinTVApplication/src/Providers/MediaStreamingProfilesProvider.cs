/*
 * Chooses the media streaming profiles for the current device from its type and platform, using
 * device information fetched once from the system information provider. Boxes get the generic
 * profile and other devices get a profile for their operating system. Platforms without a profile
 * cause an exception.
 */
using Bellelin.Core.Providers;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;
using System;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Providers
{
    public class MediaStreamingProfilesProvider :
        IValueProvider<IEnumerable<MediaStreamingProfileType>>
    {
        public MediaStreamingProfilesProvider(
            IReadOnlySystemInformationProvider systemInformationProvider)
        {
            this.SystemInformationProvider = systemInformationProvider
                ?? throw new ArgumentNullException(nameof(systemInformationProvider));
        }

        protected virtual IReadOnlySystemInformationProvider
                SystemInformationProvider { get; }

        protected virtual IEnumerable<MediaStreamingProfileType> GetValue()
        {
            var deviceInformation = this.GetCurrentDeviceInformation();

            // Device type is checked before platform, so a box gets ANY whatever its platform.
            if(deviceInformation.DeviceType == DeviceType.Box)
                return new List<MediaStreamingProfileType>()
                {
                    MediaStreamingProfileType.ANY,
                };

            // Each match returns a new single-item list. Undefined, Linux and any value not listed
            // fall through to the exception below.
            switch (deviceInformation.Platform)
            {
                case OSType.Undefined:
                case OSType.Linux:
                    break;
                case OSType.Android:
                    return new List<MediaStreamingProfileType>()
                    {
                        MediaStreamingProfileType.OTT_ANDROID,
                    };
                case OSType.IOS:
                    return new List<MediaStreamingProfileType>()
                    {
                        MediaStreamingProfileType.OTT_IOS,
                    };
                // Both PC platforms share the OTT_PC profile.
                case OSType.PCSeries:
                case OSType.PCMacOs:
                    return new List<MediaStreamingProfileType>()
                    {
                        MediaStreamingProfileType.OTT_PC,
                    };
                default:
                    break;
            }

            throw new ArgumentOutOfRangeException(
                nameof(ISystemInformation.Platform),
                deviceInformation.Platform,
                "Unsupported value for OSType");
        }

        private ISystemInformation _SystemInformation;

        /// <summary>
        /// Blocks on the provider's task the first time and keeps the result. A null result is not
        /// kept, so the provider is asked again on the next call.
        /// </summary>
        private ISystemInformation GetCurrentDeviceInformation()
        {
            if (this._SystemInformation == null)
            {
                this._SystemInformation =
                    this.SystemInformationProvider
                        .GetCurrentDeviceInformation()
                        .GetAwaiter().GetResult();
            }
            return this._SystemInformation;
        }

        /// <summary>
        /// The interface entry point delegates to the protected virtual GetValue, so subclasses can
        /// change the mapping.
        /// </summary>
        IEnumerable<MediaStreamingProfileType> IValueProvider<IEnumerable<MediaStreamingProfileType>>.GetValue()
        {
            return GetValue();
        }
    }
}

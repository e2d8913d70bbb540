using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Providers
{
    /// <summary>
    /// Provides a read only <see cref="IReadOnlyDrmProvider"/>.
    /// </summary>
    public partial class ReadOnlyDrmProvider : IReadOnlyDrmProvider
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ReadOnlyDrmProvider"/> class.
        /// </summary>
        /// <param name="readOnlySystemInformationProvider">The <see cref="Bellelin.DeviceManagement.IReadOnlySystemInformationProvider"/>.</param>
        public ReadOnlyDrmProvider(IReadOnlySystemInformationProvider readOnlySystemInformationProvider)
        {
            this.ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
        }

        /// <summary>
        /// The <see cref="Bellelin.DeviceManagement.IReadOnlySystemInformationProvider"/>.
        /// </summary>
        protected virtual IReadOnlySystemInformationProvider ReadOnlySystemInformationProvider        {
            get;
        }

        /// <summary>
        /// Gets the supported streaming types from the <see cref="IReadOnlyDrmProvider"/>.
        /// </summary>
        /// <param name="device">The <see cref="IDeviceInfo"/> representing the device for which
        /// the supported <see cref="StreamingType"/>s are needed.</param>
        /// <returns>A collection of <see cref="StreamingType"/>s.</returns>
        Task<ICollection<StreamingType>> IReadOnlyDrmProvider.SupportedStreamingTypes(IDeviceInfo device) => SupportedStreamingTypes(device);
        /// <summary>
        /// Gets the supported streaming types from the <see cref="IReadOnlyDrmProvider"/>.
        /// </summary>
        /// <param name="device">The <see cref="IDeviceInfo"/> representing the device for which
        /// the supported <see cref="StreamingType"/>s are needed.</param>
        /// <returns>A collection of <see cref="StreamingType"/>s.</returns>
        protected virtual async Task<ICollection<StreamingType>> SupportedStreamingTypes(IDeviceInfo device)
        {
            // The device parameter is ignored; the answer always comes from the current device's
            // system information.
            ISystemInformation deviceInfo = await this.ReadOnlySystemInformationProvider.GetCurrentDeviceInformation().ConfigureAwait(false);
            // Device type is checked before platform, so every tablet gets DASH formats whatever
            // its operating system; the platform switch only applies to non-tablets.
            if (deviceInfo.DeviceType == DeviceType.Tablet)
            {
                // Order is preference: the DRM format comes first and the clear format is the
                // fallback. The same ordering holds in every list below.
                return new StreamingType[] { StreamingType.Dash_Widevine, StreamingType.Dash_Clear };
            }
            // iOS and Android share the same HLS list; UWP and WindowsPhone fall through to the
            // same MSS list.
            switch (deviceInfo.Platform)
            {
                case OSType.iOS:
                    return new StreamingType[] { StreamingType.HLS_Verimatrix, StreamingType.HLS_Clear };                    
                case OSType.Android:
                    return new StreamingType[] { StreamingType.HLS_Verimatrix, StreamingType.HLS_Clear };                    
                case OSType.UWP:
                case OSType.WindowsPhone:
                    return new StreamingType[] { StreamingType.MSS_PlayReady, StreamingType.MSS_Clear };                    
                default:
                    // Any platform not listed falls back to the default list defined in the other
                    // part of this partial class.
                    return DefaultSupportedStreamingTypes();                    
            }         
        }
    }
}

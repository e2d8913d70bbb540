/*
 * Lists the streaming and DRM types the current device can play, judged from system information
 * read from a task-based provider on each call. Device type is checked before the operating
 * system, and each supported case returns a fixed array.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.Application.Providers
{
    public class ReadOnlyDrmProvider : IReadOnlyDrmProvider
    {
        public ReadOnlyDrmProvider(IValueProvider<ISystemInformation> readOnlySystemInformationProvider)
        {
            ReadOnlySystemInformationProvider = readOnlySystemInformationProvider ?? throw new ArgumentNullException(nameof(readOnlySystemInformationProvider));
        }

        protected IValueProvider<ISystemInformation> ReadOnlySystemInformationProvider { get; }

        #region IReadOnlyDrmProvider

        Task<ICollection<StreamingType>> IReadOnlyDrmProvider.SupportedStreamingTypes()
        {
            return SupportedStreamingTypes();
        }

        #endregion

        protected virtual async Task<ICollection<StreamingType>> SupportedStreamingTypes()
        {
            // No cancellation token is passed, and the result is not cached, so each call asks the
            // provider again.
            var systemInformation = await ReadOnlySystemInformationProvider.GetValue().ConfigureAwait(false);

            // Smart TVs get Widevine DASH, clear DASH and Verimatrix IPTV whatever their platform,
            // so they never reach the switch below.
            if (systemInformation.DeviceType == DeviceType.SmartTV)
            {
                // Arrays satisfy ICollection<StreamingType> but have a fixed size, so Add or
                // Remove on the returned collection throws NotSupportedException.
                return new[]
                {
                    StreamingType.Dash_Widevine,
                    StreamingType.Dash_Clear,
                    StreamingType.IPTV_Verimatrix
                };
            }

            switch (systemInformation.Platform)
            {
                case OSType.Android:
                    return new[]
                    {
                        StreamingType.Dash_Widevine,
                        StreamingType.HLS_Clear
                    };
                case OSType.iOS:
                    return new[]
                    {
                        StreamingType.HLS_Fairplay,
                        StreamingType.HLS_Clear
                    };
                // Windows is the only platform offered MSS, with PlayReady and clear variants. iOS
                // and tvOS share the same HLS pair.
                case OSType.Windows:
                    return new[]
                    {
                        StreamingType.MSS_PlayReady,
                        StreamingType.MSS_Clear
                    };
                case OSType.tvOS:
                    return new[]
                    {
                        StreamingType.HLS_Fairplay,
                        StreamingType.HLS_Clear
                    };
                default:
                    // Any other platform value throws NotSupportedException with no message.
                    throw new NotSupportedException();
            }
        }
    }
}

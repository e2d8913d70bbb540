/*
 * Translates the SDK's DRM protocol value into the media layer's DrmProtocol, through one shared
 * Instance.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;
using Bellelin.TV.Media.Protection;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Conversion
{
    internal class SdkProtocolToDrmProtocolConverter : BaseConverter<Protocol, DrmProtocol>
    {
        public static readonly IConverter<Protocol, DrmProtocol> Instance = new SdkProtocolToDrmProtocolConverter();

        // Singleton
        private SdkProtocolToDrmProtocolConverter()
        {
        }


        protected override DrmProtocol Convert(Protocol source)
        {
            // Starts at None, which is what a null source returns. FairPlay, PlayReady and
            // Widevine each map to their namesake.
            var drmProtocol = DrmProtocol.None;
            if (source == Protocol.FairPlay)
            {
                drmProtocol = DrmProtocol.FairPlay;
            }
            else if (source == Protocol.PlayReady)
            {
                drmProtocol = DrmProtocol.PlayReady;
            }
            else if (source == Protocol.Widevine)
            {
                drmProtocol = DrmProtocol.Widevine;
            }
            else if (source != null)
            {
                throw new NotSupportedException($"Value {source.Name} cannot be converted to a value of type {nameof(DrmProtocol)}.");
            }

            return drmProtocol;
        }
    }
}

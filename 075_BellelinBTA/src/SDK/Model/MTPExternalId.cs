/*
 * Defines a fixed set of string-valued identifiers on top of EnumerationValue<string>, each
 * pairing a C# member name with the wire string shown in the comment above it. Implicit
 * conversions let these values stand in for strings in both directions. A string is resolved
 * against the MTPExternalIds registry to the shared instance, and a string not in the registry is
 * wrapped in a new, unlisted instance instead of being rejected. Because lookup goes through the
 * registry, a field declared here is only returned by the conversion once it is also listed in
 * MTPExternalIds.
 */
using Bellelin.Core.Enumeration;
using System.Linq;

namespace Bellelin.BTA.SDK.Model
{
    /// <summary>
    /// Sealed with a private constructor, so instances come only from the static fields below or
    /// from the fallback in the string conversion.
    /// </summary>
    public sealed class MTPExternalId : EnumerationValue<string>
    {
        // MediaTransportProtocol= HD
        public static readonly MTPExternalId HD = new MTPExternalId("HD", "HD");

        // MediaTransportProtocol= SD
        public static readonly MTPExternalId SD = new MTPExternalId("SD", "SD");

        // MediaTransportProtocol= HD_ENCRYPTED
        public static readonly MTPExternalId HDEncrypted = new MTPExternalId("HDEncrypted", "HD_ENCRYPTED");

        // MediaTransportProtocol= SD_ENCRYPTED
        public static readonly MTPExternalId SDEncrypted = new MTPExternalId("SDEncrypted", "SD_ENCRYPTED");

        // MediaTransportProtocol= HD_MP2TS_MC_RTP
        public static readonly MTPExternalId HDMP2TSMCRtp = new MTPExternalId("HDMP2TSMCRtp", "HD_MP2TS_MC_RTP");

        // MediaTransportProtocol= HD_MP2TS_MC_UDP
        public static readonly MTPExternalId HDMP2TSMCUdp = new MTPExternalId("HDMP2TSMCUdp", "HD_MP2TS_MC_UDP");

        // MediaTransportProtocol= SD_MP2TS_MC_RTP
        public static readonly MTPExternalId SDMP2TSMCRtp = new MTPExternalId("SDMP2TSMCRtp", "SD_MP2TS_MC_RTP");

        // MediaTransportProtocol= SD_MP2TS_MC_UDP
        public static readonly MTPExternalId SDMP2TSMCUdp = new MTPExternalId("SDMP2TSMCUdp", "SD_MP2TS_MC_UDP");

        // MediaTransportProtocol= HD_MP2TS_MC_RTP_ENC
        public static readonly MTPExternalId HDMP2TSMCRtpEnc = new MTPExternalId("HDMP2TSMCRtpEnc", "HD_MP2TS_MC_RTP_ENC");

        // MediaTransportProtocol= HD_MP2TS_MC_UDP_ENC
        public static readonly MTPExternalId HDMP2TSMCUdpEnc = new MTPExternalId("HDMP2TSMCUdpEnc", "HD_MP2TS_MC_UDP_ENC");

        // MediaTransportProtocol= SD_MP2TS_MC_RTP_ENC
        public static readonly MTPExternalId SDMP2TSMCRtpEnc = new MTPExternalId("SDMP2TSMCRtpEnc", "SD_MP2TS_MC_RTP_ENC");

        // MediaTransportProtocol= SD_MP2TS_MC_UDP_ENC
        public static readonly MTPExternalId SDMP2TSMCUdpEnc = new MTPExternalId("SDMP2TSMCUdpEnc", "SD_MP2TS_MC_UDP_ENC");

        // MediaTransportProtocol= TSoIP_SD_UDP_CLR
        public static readonly MTPExternalId TSoIPSDUdpClr = new MTPExternalId("TSoIPSDUdpClr", "TSoIP_SD_UDP_CLR");

        // MediaTransportProtocol= TSoIP_RAD_UDP_CLR
        public static readonly MTPExternalId TSoIPRadUdpClr = new MTPExternalId("TSoIPRadUdpClr", "TSoIP_RAD_UDP_CLR");

        // MediaTransportProtocol= TSoIP_LR_UDP_CLR
        public static readonly MTPExternalId TSoIPLRUdpClr = new MTPExternalId("TSoIPLRUdpClr", "TSoIP_LR_UDP_CLR");

        // MediaTransportProtocol= AUDIO_ONLY_MC_UDP
        public static readonly MTPExternalId AudioOnlyMCUdp = new MTPExternalId("AudioOnlyMCUdp", "AUDIO_ONLY_MC_UDP");

        // MediaTransportProtocol= TSoIP_SD_RTP_ENC
        public static readonly MTPExternalId TSoIPSDRtpEnc = new MTPExternalId("TSoIPSDRtpEnc", "TSoIP_SD_RTP_ENC");

        // MediaTransportProtocol= TSoIP_HD_RTP_ENC
        public static readonly MTPExternalId TSoIPHDRtpEnc = new MTPExternalId("TSoIPHDRtpEnc", "TSoIP_HD_RTP_ENC");

        // MediaTransportProtocol= TSoIP_RAD_RTP_ENC
        public static readonly MTPExternalId TSoIPRadRtpEnc = new MTPExternalId("TSoIPRadRtpEnc", "TSoIP_RAD_RTP_ENC");

        // MediaTransportProtocol= TSoIP_LR_RTP_ENC
        public static readonly MTPExternalId TSoIPLRRtpEnc = new MTPExternalId("TSoIPLRRtpEnc", "TSoIP_LR_RTP_ENC");

        // MediaTransportProtocol= TSoIP_RAD_RTP_CLR
        public static readonly MTPExternalId TSoIPRadRtpClr = new MTPExternalId("TSoIPRadRtpClr", "TSoIP_RAD_RTP_CLR");

        // MediaTransportProtocol= AUDIO_ONLY_MC_RTP
        public static readonly MTPExternalId AudioOnlyMCRtp = new MTPExternalId("AudioOnlyMCRtp", "AUDIO_ONLY_MC_RTP");

        // MediaTransportProtocol= TSoIP_3D_RTP_ENC
        public static readonly MTPExternalId TSoIP3DRtpEnc = new MTPExternalId("TSoIP3DRtpEnc", "TSoIP_3D_RTP_ENC");

        // MediaTransportProtocol= TSoIP_LR_RTP_CLR
        public static readonly MTPExternalId TSoIPLRRtpClr = new MTPExternalId("TSoIPLRRtpClr", "TSoIP_LR_RTP_CLR");

        // MediaTransportProtocol= TSoIP_SD_RTP_CLR
        public static readonly MTPExternalId TSoIPSDRtpClr = new MTPExternalId("TSoIPSDRtpClr", "TSoIP_SD_RTP_CLR");

        // MediaTransportProtocol= 3D_MP2TS_MC_RTP_ENC
        public static readonly MTPExternalId ThreeDMP2TSMCRtpEnc = new MTPExternalId("ThreeDMP2TSMCRtpEnc", "3D_MP2TS_MC_RTP_ENC");

        // MediaTransportProtocol= 3D_MP2TS_MC_RTP
        public static readonly MTPExternalId ThreeDMP2TSMCRtp = new MTPExternalId("ThreeDMP2TSMCRtp", "3D_MP2TS_MC_RTP");

        // MediaTransportProtocol= UHD
        public static readonly MTPExternalId Uhd = new MTPExternalId("Uhd", "UHD");

        // MediaTransportProtocol= HEVCHD
        public static readonly MTPExternalId HevcHD = new MTPExternalId("HevcHD", "HEVCHD");

        // MediaTransportProtocol= IOS
        public static readonly MTPExternalId Ios = new MTPExternalId("Ios", "IOS");

        // MediaTransportProtocol= ANDROID
        public static readonly MTPExternalId Android = new MTPExternalId("Android", "ANDROID");

        // MediaTransportProtocol= ANDROID_WDV
        public static readonly MTPExternalId AndroidWideVine = new MTPExternalId("AndroidWideVine", "ANDROID_WDV");

        // MediaTransportProtocol= PC
        public static readonly MTPExternalId Pc = new MTPExternalId("Pc", "PC");

        // MediaTransportProtocol= DASH
        public static readonly MTPExternalId Dash = new MTPExternalId("Dash", "DASH");

        // MediaTransportProtocol= DASH_WDV
        public static readonly MTPExternalId DashWideVine = new MTPExternalId("DashWideVine", "DASH_WDV");

        // MediaTransportProtocol= DASH_IPTV_HD_ENCRYPTED
        public static readonly MTPExternalId DashIptvHDEncrypted = new MTPExternalId("DashIptvHDEncrypted", "DASH_IPTV_HD_ENCRYPTED");

        // MediaTransportProtocol= DASH_IPTV_SD_ENCRYPTED
        public static readonly MTPExternalId DashIptvSDEncrypted = new MTPExternalId("DashIptvSDEncrypted", "DASH_IPTV_SD_ENCRYPTED");

        // MediaTransportProtocol= DASH_IPTV_HD
        public static readonly MTPExternalId DashIptvHD = new MTPExternalId("DashIptvHD", "DASH_IPTV_HD");

        // MediaTransportProtocol= DASH_IPTV_SD
        public static readonly MTPExternalId DashIptvSD = new MTPExternalId("DashIptvSD", "DASH_IPTV_SD");

        // MediaTransportProtocol= TVOS_VMX_HD
        public static readonly MTPExternalId TvOSVmxHD = new MTPExternalId("TvOSVmxHD", "TVOS_VMX_HD");

        // MediaTransportProtocol= TVOS_HD
        public static readonly MTPExternalId TvOSHD = new MTPExternalId("TvOSHD", "TVOS_HD");

        // MediaTransportProtocol= HLS_FP
        public static readonly MTPExternalId HlsFP = new MTPExternalId("HlsFP", "HLS_FP");

        /// <summary>
        /// The first argument goes to the base as the name and the second as the value; each static
        /// field passes its member name and its wire string, while the fallback conversion passes
        /// the same string for both.
        /// </summary>
        private MTPExternalId(string name, string value)
            : base(name, value)
        {
        }

        /// <summary>
        /// Implicit, so a raw string can be assigned directly to an MTPExternalId variable,
        /// property or argument without a cast.
        /// </summary>
        public static implicit operator MTPExternalId (string source)
        {
            // Null maps to null rather than to an instance, so an absent value stays absent after
            // conversion.
            if (source == null)
                return null;
				
			// Scans the registry in order for an exact, case-sensitive match on Value. Example:
			// "HD_ENCRYPTED" returns the shared HDEncrypted instance, so a reference comparison
			// with MTPExternalId.HDEncrypted holds. "hd_encrypted" matches nothing and yields a
			// new instance whose name and value are both "hd_encrypted", distinct from every
			// static field. Each unmatched conversion allocates a fresh instance, so two
			// conversions of the same unknown string give two separate objects.
			return MTPExternalIds.Values.FirstOrDefault(v => v.Value == source) ?? new MTPExternalId(source, source);
        }

        /// <summary>
        /// Implicit conversion back to the wire string, so an instance can be passed wherever a
        /// string is expected.
        /// </summary>
        public static implicit operator string (MTPExternalId source)
        {
            // A null instance yields a null string; otherwise the result is Value, which for a
            // fallback instance is the original input string.
            return source?.Value;
        }
    }
}

/*
 * Defines the media type external identifiers as EnumerationValue instances with a Name and a
 * string Value, and MTPExternalIds as the registered set built once from all of them. The implicit
 * conversion from string looks up the set by exact Value. Unlike the other identifier types in
 * this model it never throws: an unknown string becomes a fresh instance whose name and value are
 * both that string. The conversion to string returns Value, so known and unknown identifiers both
 * round-trip as text.
 */
using System.Linq;
using Bellelin.Core;
using Bellelin.Core.Enumeration;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Name and Value are handed to the EnumerationValue&lt;string&gt; base. Value is what lookup
    /// and string conversion use.
    /// </summary>
    public sealed class MTPExternalId: Bellelin.Core.Enumeration.EnumerationValue<string> {
        public static readonly MTPExternalId HD = new MTPExternalId(name: nameof(HD), value: "HD");
        public static readonly MTPExternalId SD = new MTPExternalId(name: nameof(SD), value: "SD");
        /// <summary>
        /// Names come from nameof, so each Name equals its field identifier, such as "HDEncrypted",
        /// while Value holds the identifier string, such as "HD_ENCRYPTED".
        /// </summary>
        public static readonly MTPExternalId HDEncrypted = new MTPExternalId(name: nameof(HDEncrypted), value: "HD_ENCRYPTED");
        public static readonly MTPExternalId SDEncrypted = new MTPExternalId(name: nameof(SDEncrypted), value: "SD_ENCRYPTED");
        public static readonly MTPExternalId HDMP2TSMCRtp = new MTPExternalId(name: nameof(HDMP2TSMCRtp), value: "HD_MP2TS_MC_RTP");
        public static readonly MTPExternalId HDMP2TSMCUdp = new MTPExternalId(name: nameof(HDMP2TSMCUdp), value: "HD_MP2TS_MC_UDP");
        public static readonly MTPExternalId SDMP2TSMCRtp = new MTPExternalId(name: nameof(SDMP2TSMCRtp), value: "SD_MP2TS_MC_RTP");
        public static readonly MTPExternalId SDMP2TSMCUdp = new MTPExternalId(name: nameof(SDMP2TSMCUdp), value: "SD_MP2TS_MC_UDP");
        public static readonly MTPExternalId HDMP2TSMCRtpEnc = new MTPExternalId(name: nameof(HDMP2TSMCRtpEnc), value: "HD_MP2TS_MC_RTP_ENC");
        public static readonly MTPExternalId HDMP2TSMCUdpEnc = new MTPExternalId(name: nameof(HDMP2TSMCUdpEnc), value: "HD_MP2TS_MC_UDP_ENC");
        public static readonly MTPExternalId SDMP2TSMCRtpEnc = new MTPExternalId(name: nameof(SDMP2TSMCRtpEnc), value: "SD_MP2TS_MC_RTP_ENC");
        public static readonly MTPExternalId SDMP2TSMCUdpEnc = new MTPExternalId(name: nameof(SDMP2TSMCUdpEnc), value: "SD_MP2TS_MC_UDP_ENC");
        public static readonly MTPExternalId TSoIPSDUdpClr = new MTPExternalId(name: nameof(TSoIPSDUdpClr), value: "TSoIP_SD_UDP_CLR");
        public static readonly MTPExternalId TSoIPRadUdpClr = new MTPExternalId(name: nameof(TSoIPRadUdpClr), value: "TSoIP_RAD_UDP_CLR");
        public static readonly MTPExternalId TSoIPLRUdpClr = new MTPExternalId(name: nameof(TSoIPLRUdpClr), value: "TSoIP_LR_UDP_CLR");
        public static readonly MTPExternalId AudioOnlyMCUdp = new MTPExternalId(name: nameof(AudioOnlyMCUdp), value: "AUDIO_ONLY_MC_UDP");
        public static readonly MTPExternalId TSoIPSDRtpEnc = new MTPExternalId(name: nameof(TSoIPSDRtpEnc), value: "TSoIP_SD_RTP_ENC");
        public static readonly MTPExternalId TSoIPHDRtpEnc = new MTPExternalId(name: nameof(TSoIPHDRtpEnc), value: "TSoIP_HD_RTP_ENC");
        public static readonly MTPExternalId TSoIPRadRtpEnc = new MTPExternalId(name: nameof(TSoIPRadRtpEnc), value: "TSoIP_RAD_RTP_ENC");
        public static readonly MTPExternalId TSoIPLRRtpEnc = new MTPExternalId(name: nameof(TSoIPLRRtpEnc), value: "TSoIP_LR_RTP_ENC");
        public static readonly MTPExternalId TSoIPRadRtpClr = new MTPExternalId(name: nameof(TSoIPRadRtpClr), value: "TSoIP_RAD_RTP_CLR");
        public static readonly MTPExternalId AudioOnlyMCRtp = new MTPExternalId(name: nameof(AudioOnlyMCRtp), value: "AUDIO_ONLY_MC_RTP");
        public static readonly MTPExternalId TSoIP3DRtpEnc = new MTPExternalId(name: nameof(TSoIP3DRtpEnc), value: "TSoIP_3D_RTP_ENC");
        public static readonly MTPExternalId TSoIPLRRtpClr = new MTPExternalId(name: nameof(TSoIPLRRtpClr), value: "TSoIP_LR_RTP_CLR");
        public static readonly MTPExternalId TSoIPSDRtpClr = new MTPExternalId(name: nameof(TSoIPSDRtpClr), value: "TSoIP_SD_RTP_CLR");
        /// <summary>
        /// Identifiers cannot start with a digit, so the field is spelled ThreeD... while its Value
        /// keeps the "3D_" prefix that lookups match.
        /// </summary>
        public static readonly MTPExternalId ThreeDMP2TSMCRtpEnc = new MTPExternalId(name: nameof(ThreeDMP2TSMCRtpEnc), value: "3D_MP2TS_MC_RTP_ENC");
        public static readonly MTPExternalId ThreeDMP2TSMCRtp = new MTPExternalId(name: nameof(ThreeDMP2TSMCRtp), value: "3D_MP2TS_MC_RTP");
        public static readonly MTPExternalId Uhd = new MTPExternalId(name: nameof(Uhd), value: "UHD");
        public static readonly MTPExternalId HevcHD = new MTPExternalId(name: nameof(HevcHD), value: "HEVCHD");
        public static readonly MTPExternalId Ios = new MTPExternalId(name: nameof(Ios), value: "IOS");
        public static readonly MTPExternalId Android = new MTPExternalId(name: nameof(Android), value: "ANDROID");
        /// <summary>
        /// Value strings such as "ANDROID_WDV", "IOS" and "ANDROID" also appear in
        /// DeviceTypeExternalId, but that is an unrelated type with its own set.
        /// </summary>
        public static readonly MTPExternalId AndroidWideVine = new MTPExternalId(name: nameof(AndroidWideVine), value: "ANDROID_WDV");
        public static readonly MTPExternalId Pc = new MTPExternalId(name: nameof(Pc), value: "PC");
        public static readonly MTPExternalId Dash = new MTPExternalId(name: nameof(Dash), value: "DASH");
        public static readonly MTPExternalId DashWideVine = new MTPExternalId(name: nameof(DashWideVine), value: "DASH_WDV");
        public static readonly MTPExternalId DashIptvHDEncrypted = new MTPExternalId(name: nameof(DashIptvHDEncrypted), value: "DASH_IPTV_HD_ENCRYPTED");
        public static readonly MTPExternalId DashIptvSDEncrypted = new MTPExternalId(name: nameof(DashIptvSDEncrypted), value: "DASH_IPTV_SD_ENCRYPTED");
        public static readonly MTPExternalId DashIptvHD = new MTPExternalId(name: nameof(DashIptvHD), value: "DASH_IPTV_HD");
        public static readonly MTPExternalId DashIptvSD = new MTPExternalId(name: nameof(DashIptvSD), value: "DASH_IPTV_SD");
        public static readonly MTPExternalId TvOSVmxHD = new MTPExternalId(name: nameof(TvOSVmxHD), value: "TVOS_VMX_HD");
        public static readonly MTPExternalId TvOSHD = new MTPExternalId(name: nameof(TvOSHD), value: "TVOS_HD");
        public static readonly MTPExternalId TvOSSD = new MTPExternalId(name: nameof(TvOSSD), value: "TVOS_SD");
        public static readonly MTPExternalId HlsFP = new MTPExternalId(name: nameof(HlsFP), value: "HLS_FP");
        
        /// <summary>
        /// The constructor is private, so outside code gets instances only from the static fields
        /// or from the string conversion. That conversion is the one place that creates instances
        /// beyond those fields.
        /// </summary>
        private MTPExternalId(string name, string value) 
            :base(name: name, value: value)
        {
        }
        
        /// <summary>
        /// Evaluates automatically non-null string to the enumeration value with the same MediaType backend external id.
        /// </summary>
        /// <param name="source">Search condition</param>
        public static implicit operator MTPExternalId(string source)
        {
            // Null passes through as null rather than becoming an instance.
            if (source == null) return null;
            // The match on Value is exact and case-sensitive, with no trimming. "HD_ENCRYPTED"
            // returns the shared HDEncrypted. "hd_encrypted" or "FOO" instead yields a new
            // instance with Name and Value both set to that string, created on each call and never
            // added to MTPExternalIds.
            return MTPExternalIds.Values.FirstOrDefault(v => v.Value == source)
                   ?? new MTPExternalId(source, source);
        }
        
        public static implicit operator string(MTPExternalId source)
        {
            // Casting to object makes this a plain reference check, so no == operator that this
            // type or its base might define is invoked.
            if ((object)source == null) return null;
            // A registered instance gives its identifier, such as "HD_MP2TS_MC_RTP". An instance
            // created from an unknown string gives that string back unchanged.
            return source.Value;
        }
    }

    /// <summary>
    /// Registered set of the declared MTPExternalId instances, searched by the string conversion.
    /// All Value strings are distinct, so at most one entry can match.
    /// </summary>
    public sealed class MTPExternalIds : Bellelin.Core.Enumeration.Enumeration<MTPExternalId>
    {
        public static MTPExternalIds Values { get; }

        static MTPExternalIds()
        {
            // Lists all 43 declared instances, in an order that differs from the declarations;
            // order does not change lookup results because no two share a Value. An instance left
            // out of this array would still convert to string. Converting its Value back, though,
            // would produce a new unregistered instance instead of the shared field.
            Values = new MTPExternalIds(
                values: new[]
                {
                    MTPExternalId.HD,
                    MTPExternalId.SD,
                    MTPExternalId.HDEncrypted,
                    MTPExternalId.SDEncrypted,
                    MTPExternalId.HDMP2TSMCRtp,
                    MTPExternalId.HDMP2TSMCUdp,
                    MTPExternalId.SDMP2TSMCRtp,
                    MTPExternalId.SDMP2TSMCUdp,
                    MTPExternalId.HDMP2TSMCRtpEnc,
                    MTPExternalId.HDMP2TSMCUdpEnc,
                    MTPExternalId.SDMP2TSMCRtpEnc,
                    MTPExternalId.SDMP2TSMCUdpEnc,
                    MTPExternalId.TSoIPSDUdpClr,
                    MTPExternalId.TSoIPRadUdpClr,
                    MTPExternalId.TSoIPLRUdpClr,
                    MTPExternalId.TSoIPSDRtpEnc,
                    MTPExternalId.TSoIPHDRtpEnc,
                    MTPExternalId.TSoIPLRRtpEnc,
                    MTPExternalId.TSoIPRadRtpClr,
                    MTPExternalId.TSoIPRadRtpEnc,
                    MTPExternalId.AudioOnlyMCRtp,
                    MTPExternalId.AudioOnlyMCUdp,
                    MTPExternalId.TSoIP3DRtpEnc,
                    MTPExternalId.TSoIPLRRtpClr,
                    MTPExternalId.TSoIPSDRtpClr,
                    MTPExternalId.ThreeDMP2TSMCRtpEnc,
                    MTPExternalId.ThreeDMP2TSMCRtp,
                    MTPExternalId.Uhd,
                    MTPExternalId.HevcHD,
                    MTPExternalId.Ios,
                    MTPExternalId.Android,
                    MTPExternalId.Pc,
                    MTPExternalId.Dash,
                    MTPExternalId.DashWideVine,
                    MTPExternalId.DashIptvHDEncrypted,
                    MTPExternalId.DashIptvSDEncrypted,
                    MTPExternalId.DashIptvHD,
                    MTPExternalId.DashIptvSD,
                    MTPExternalId.TvOSVmxHD,
                    MTPExternalId.TvOSHD,
                    MTPExternalId.TvOSSD,
                    MTPExternalId.HlsFP,
                    MTPExternalId.AndroidWideVine
                }
            );
        }

        /// <summary>
        /// The constructor is private, so Values is the only instance of this set.
        /// </summary>
        private MTPExternalIds(System.Collections.Generic.IEnumerable<MTPExternalId> values)
            : base(values: values)
        {
        }
    }
}

/*
 * Builds the registry of all 42 predefined MTPExternalId values as a single
 * Enumeration<MTPExternalId> instance, Values, created once when the class is first used.
 * MTPExternalId's string conversion scans this registry. The list therefore decides which wire
 * strings resolve to the shared static instances and which fall back to fresh, unlisted ones.
 */
using Bellelin.Core.Enumeration;
using System.Collections.Generic;

namespace Bellelin.BTA.SDK.Model
{
    public sealed class MTPExternalIds : Enumeration<MTPExternalId>
    {
        /// <summary>
        /// Get-only static property: it is assigned only in the static constructor and never
        /// replaced, so every lookup sees the same registry.
        /// </summary>
        public static MTPExternalIds Values { get; }

        /// <summary>
        /// Reading the MTPExternalId fields here runs that class's static initializers first, so
        /// the array receives the already created instances.
        /// </summary>
        static MTPExternalIds()
        {
            // The order here differs from the declaration order in MTPExternalId; because every
            // wire string in the list is distinct, the lookup returns the same instance whatever
            // the order. A new MTPExternalId field must be added to this array, or converting its
            // wire string produces a separate instance instead of the field.
            Values = new MTPExternalIds(new[] { MTPExternalId.HD,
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
                                                MTPExternalId.HlsFP,
                                                MTPExternalId.AndroidWideVine});
        }

        /// <summary>
        /// Private, so Values is the only instance of the registry.
        /// </summary>
        private MTPExternalIds(IEnumerable<MTPExternalId> values)
        : base(values)
        {
        }
    }
}

/*
 * Names the streaming profiles as enumeration values, each pairing a fixed name with the Value of
 * the matching MTPExternalId member. Nine OTT values and six IPTV values are defined. ANY takes
 * the literal "ANY" rather than an MTPExternalId value, and Undefined is null.
 * MediaStreamingProfileTypes lists the same sixteen non-null values.
 */
using System;
using Bellelin.BTA.Model;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.BTAIntegration.Model
{
    public class MediaStreamingProfileType : EnumerationValue<String>
    {
        #region Constructors

        /// <summary>
        /// The constructor is protected rather than private, so a subclass can define further
        /// values; only the instances created here appear in MediaStreamingProfileTypes.
        /// </summary>
        protected MediaStreamingProfileType(String name, String value) : base(name, value) { }

        #endregion Constructors

        #region Fields

        /// <summary>
        /// Undefined is null, so comparing against it is a null check, and calling a member on it
        /// throws.
        /// </summary>
        public static readonly MediaStreamingProfileType Undefined = null;
        /// <summary>
        /// The name is fixed text while the value comes from MTPExternalId, so renaming a field or
        /// its name string leaves the value unchanged.
        /// </summary>
        public static readonly MediaStreamingProfileType OTT_ANDROID = new MediaStreamingProfileType("OTT_ANDROID", MTPExternalId.Android.Value);
        public static readonly MediaStreamingProfileType OTT_ANDROID_WIDEVINE = new MediaStreamingProfileType("OTT_ANDROID_WIDEVINE", MTPExternalId.AndroidWideVine.Value);
        public static readonly MediaStreamingProfileType OTT_IOS = new MediaStreamingProfileType("OTT_IOS", MTPExternalId.Ios.Value);
        public static readonly MediaStreamingProfileType OTT_IOS_HLSFP = new MediaStreamingProfileType("OTT_IOS_HLSFP", MTPExternalId.HlsFP.Value);
        public static readonly MediaStreamingProfileType OTT_TVOS_HD = new MediaStreamingProfileType("OTT_TVOS_HD", MTPExternalId.TvOSHD.Value);
        public static readonly MediaStreamingProfileType OTT_TVOS_SD = new MediaStreamingProfileType("OTT_TVOS_SD", MTPExternalId.TvOSSD.Value);
        public static readonly MediaStreamingProfileType OTT_DASH = new MediaStreamingProfileType("OTT_DASH", MTPExternalId.Dash.Value);
        public static readonly MediaStreamingProfileType OTT_DASH_WIDEVINE = new MediaStreamingProfileType("OTT_DASH_WIDEVINE", MTPExternalId.DashWideVine.Value);
        public static readonly MediaStreamingProfileType OTT_PC = new MediaStreamingProfileType("OTT_PC", MTPExternalId.Pc.Value);

        public static readonly MediaStreamingProfileType IPTV_DASH_HD = new MediaStreamingProfileType("IPTV_DASH_HD", MTPExternalId.DashIptvHD.Value);
        public static readonly MediaStreamingProfileType IPTV_DASH_HD_ENCRYPTED = new MediaStreamingProfileType("IPTV_DASH_HD_ENCRYPTED", MTPExternalId.DashIptvHDEncrypted.Value);
        public static readonly MediaStreamingProfileType IPTV_DASH_SD = new MediaStreamingProfileType("IPTV_DASH_SD", MTPExternalId.DashIptvSD.Value);
        public static readonly MediaStreamingProfileType IPTV_DASH_SD_ENCRYPTED = new MediaStreamingProfileType("IPTV_DASH_SD_ENCRYPTED", MTPExternalId.DashIptvSDEncrypted.Value);
        public static readonly MediaStreamingProfileType IPTV_HD_ENCRYPTED = new MediaStreamingProfileType("IPTV_HD_ENCRYPTED", MTPExternalId.HDEncrypted.Value);
        public static readonly MediaStreamingProfileType IPTV_SD_ENCRYPTED = new MediaStreamingProfileType("IPTV_SD_ENCRYPTED", MTPExternalId.SDEncrypted.Value);

        /// <summary>
        /// ANY is the only value not taken from MTPExternalId.
        /// </summary>
        public static readonly MediaStreamingProfileType ANY = new MediaStreamingProfileType("ANY", "ANY");

        #endregion Fields
    }
}

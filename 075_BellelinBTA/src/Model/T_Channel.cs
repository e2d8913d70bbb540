/*
 * Models TV channels and the lists that carry them. T_Channel holds a channel's identity, type,
 * display data, feature flags and stream locations, and each stream is a T_ChannelAccessUrl that
 * pairs a T_AccessUrl (multicast and/or unicast detail) with an MTP id. T_ChannelList, T_Channels,
 * T_ChannelDisplayList and T_ChannelStreams derive from List, so they can be filled and enumerated
 * directly, and any server-reported counts sit in separate properties. T_ChannelNumber maps a
 * channel reference to its display number.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Has one slot per delivery method; nothing here requires exactly one of the two to be set, so
    /// both can be null or both filled.
    /// </summary>
    public class T_AccessUrl
    {
        public G_ChannelStreamDetail_multicast Multicast { get; set; }

        public G_ChannelStreamDetail_unicast Unicast { get; set; }
    }

    public class T_Channel
    {
        /// <summary>
        /// Each internal constant pairs a property with a text name, and the spellings often
        /// differ, for example ExternalId with "ExternalID" and IsCUTVEnabled with "EnableCUTV", so
        /// a rename has to change the property and its constant separately.
        /// </summary>
        internal const string PropertyChannelId = "ChannelId";

        internal const string PropertyChannelReferenceNumber = "ChannelReferenceNumber";

        internal const string PropertyExternalId = "ExternalID";

        internal const string PropertyChannelType = "ChannelType";

        internal const string PropertyDtvChannelType = "DTVChannelType";

        internal const string PropertyItemUrl = "ItemURL";

        internal const string PropertyItemHtmlUrl = "ItemHTMLURL";

        internal const string PropertyChannelLogo = "ChannelLogo";

        internal const string PropertyIsNpvrTrickPlayEnabled = "EnableNPVRTrickPlay";

        internal const string PropertyIsNpvrCatchupEnabled = "EnableNPVRCatchUp";

        internal const string PropertyIsNpvrOttCopyEnabled = "EnableNpvrOTTcopy";

        internal const string PropertyIsNpvrEnabled = "EnableNPVR";

        internal const string PropertyIsNpvrLtcEnabled = "EnableNpvrLtc";

        internal const string PropertyShowNonLtcAction = "ShowNonLtcAction";

        internal const string PropertyIsCutvEnabled = "EnableCUTV";

        internal const string PropertyIsCpvrSkipModeEnabled = "EnableCpvrSkipMode";

        internal const string PropertyIsOttCutvEnabled = "EnableOTTCUTV";

        internal const string PropertyIsHdContents = "HDContents";

        internal const string PropertyIsOttInputHd = "OTTInputHD";

        internal const string PropertyDisplayChannelNumber = "DisplayChannelNumber";

        internal const string PropertyDisplayChannelName = "DisplayChannelName";

        internal const string PropertyDisallowCpvr = "DisallowCPVR";

        internal const string PropertyCallLetters = "CallLetters";

        internal const string PropertyLanguage = "Language";

        internal const string PropertyVodCategoryExtId = "VODcategoryExtID";

        internal const string PropertyIsWidgetEnabled = "WidgetEnabled";

        internal const string PropertyIsGlobalOnTopFavorite = "GlobalOnTopFavorite";

        internal const string PropertyGlobalOnTopFavoritePosition = "GlobalOnTopFavoritePosition";

        internal const string PropertyAvailableMdps = "AvailMDPs";

        internal const string PropertyChannelStreams = "ChannelStreams";

        internal const string PropertyWindowedStreams = "WindowedStreams";

        internal const string PropertyOttLocation = "OTTLocation";

        internal const string PropertyOttChannelLogo = "OttChannelLogo";

        internal const string PropertyVqi = "VQI";

        internal const string PropertyEnableTalTv = "EnableTALTV";

        internal const string PropertyEnableTaplTv = "EnableTAPLTV";

        internal const string PropertyIptvCuWindowMaxHours = "IPTVCUWindowMaxHours";

        internal const string PropertyOttCuWindowMaxHours = "OTTCUWindowMaxHours";

        internal const string PropertyInfopageOnZap = "InfopageOnZap";

        internal const string PropertyTargetAdInactivity = "TargetAdInactivity";

        internal const string PropertyIsPackageDrivenTrickplay = "PackageDrivenTrickplay";

        public int ChannelId { get; set; }

        public string ChannelReferenceNumber { get; set; }

        public string ExternalId { get; set; }

        public T_ChannelType ChannelType { get; set; }

        /// <summary>
        /// DtvChannelType.Undefined is null, so a channel whose type is never set reads as
        /// Undefined.
        /// </summary>
        public DtvChannelType DtvChannelType { get; set; }

        public string ItemUrl { get; set; }

        public string ItemHtmlUrl { get; set; }

        public string ChannelLogo { get; set; }

        /// <summary>
        /// The feature flags from here on are bool?, so a flag that was never set stays null and
        /// can be told apart from false.
        /// </summary>
        public bool? IsNPVRTickPlayEnabled { get; set; }

        public bool? IsNPVRCatchUpEnabled { get; set; }

        public bool? IsNPVROTTCopyEnabled { get; set; }

        public bool? IsNPVREnabled { get; set; }

        public bool? IsNPVRLTCEnabled { get; set; }

        public bool? ShowNonLTCAction { get; set; }

        public bool? IsCUTVEnabled { get; set; }

        public bool? IsCPVRSkipModeEnabled { get; set; }

        public bool? IsOTTCUTVEnabled { get; set; }

        public bool? IsHdContents { get; set; }

        public bool? IsOTTInputHD { get; set; }

        /// <summary>
        /// Plain int, so an unset display number reads 0.
        /// </summary>
        public int DisplayChannelNumber { get; set; }

        public string DisplayChannelName { get; set; }

        public bool? DisallowCpvr { get; set; }

        public string CallLetters { get; set; }

        public string Language { get; set; }

        public string VodCategoryExtId { get; set; }

        /// <summary>
        /// Unlike most flags here, IsWidgetEnabled, IsGlobalOnTopFavorite and
        /// IsPackageDrivenTrickplay are plain bool and default to false.
        /// </summary>
        public bool IsWidgetEnabled { get; set; }

        public bool IsGlobalOnTopFavorite { get; set; }

        /// <summary>
        /// Nullable, so a channel without a favourite position keeps null instead of 0.
        /// </summary>
        public int? GlobalOnTopFavoritePosition { get; set; }

        public T_MDPs AvailableMdps { get; set; }

        public List<T_ChannelAccessUrl> ChannelStreams { get; set; }

        public T_WindowedStreams WindowedStreams { get; set; }

        public T_OttLocationEnum OttLocation { get; set; }

        public string OttChannelLogo { get; set; }

        public T_VQI VQI { get; set; }

        public bool? EnableTALTV { get; set; }

        public bool? EnableTAPLTV { get; set; }

        /// <summary>
        /// Both catch-up window limits are nullable hour counts; null is distinct from a limit of
        /// 0.
        /// </summary>
        public int? IPTVCUWindowMaxHours { get; set; }

        public int? OTTCUWindowMaxHours { get; set; }

        public bool? InfopageOnZap { get; set; }

        /// <summary>
        /// Nullable TimeSpan; null is distinct from TimeSpan.Zero.
        /// </summary>
        public TimeSpan? TargetAdInactivity { get; set; }

        public bool IsPackageDrivenTrickplay { get; set; }
    }

    /// <summary>
    /// Maps channels to display numbers as T_ChannelNumber items; Total and CountByServer are
    /// independent of the list's Count and are not updated by Add or Remove.
    /// </summary>
    public class T_ChannelDisplayList : List<T_ChannelNumber>
    {
        internal const string PropertyListItem = "Channel";

        internal const string PropertyTotal = "total";

        internal const string PropertyCountByServer = "count";

        public T_ChannelDisplayList()
            : base()
        {
        }

        public T_ChannelDisplayList(IEnumerable<T_ChannelNumber> collection)
            : base(collection)
        {
        }

        public int Total { get; set; }

        public int CountByServer { get; set; }
    }

    /// <summary>
    /// Holds the same item type as T_Channels, but this list also carries a Total.
    /// </summary>
    public class T_ChannelList : List<T_Channel>
    {
        internal const string PropertyTotal = "total";

        internal const string PropertyCountByServer = "count";

        internal const string PropertyListItem = "Channel";

        public T_ChannelList()
            : base()
        {
        }

        public T_ChannelList(IEnumerable<T_Channel> collection)
            : base(collection)
        {
        }

        public int Total { get; set; }

        public int CountByServer { get; set; }
    }

    /// <summary>
    /// Links a channel, by external reference and by reference, to the number it is shown under;
    /// ChannelDisplayNumber reads 0 if never set.
    /// </summary>
    public class T_ChannelNumber
    {
        internal const string PropertyChannelExternalReference = "extref";

        internal const string PropertyChannelReference = "ref";

        internal const string PropertyChannelDisplayNumber = "nr";

        public string ChannelExternalReference { get; set; }

        public string ChannelReference { get; set; }

        public int ChannelDisplayNumber { get; set; }
    }

    /// <summary>
    /// Keeps only the server count, with no Total.
    /// </summary>
    public class T_Channels : List<T_Channel>
    {
        internal const string PropertyListItem = "Channel";

        internal const string PropertyCountByServer = "count";

        public T_Channels()
            : base()
        {
        }

        public T_Channels(IEnumerable<T_Channel> collection)
            : base(collection)
        {
        }

        public int CountByServer { get; set; }
    }

    /// <summary>
    /// One stream entry: where the channel can be reached (ChannelUrl) and the MTP id string for
    /// that stream.
    /// </summary>
    public class T_ChannelAccessUrl
    {
        internal const string PropertyChannelUrl = "ChannelURL";

        internal const string PropertyMtpId = "MTPID";

        public T_AccessUrl ChannelUrl { get; set; }

        public string MtpId { get; set; }
    }

    /// <summary>
    /// A List of stream entries with no counts of its own; the two constructors start it empty or
    /// copy it from a sequence.
    /// </summary>
    public class T_ChannelStreams : List<T_ChannelAccessUrl>
    {
        internal const string PropertyListItem = "ChannelStream";

        public T_ChannelStreams()
            : base()
        {
        }

        public T_ChannelStreams(IEnumerable<T_ChannelAccessUrl> collection)
            : base(collection)
        {
        }
    }
}

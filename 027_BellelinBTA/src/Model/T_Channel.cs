/*
 * A flat description of a channel: identity, type, URLs and logos, display number and name, a set
 * of feature switches, stream access URLs and window limits. Each property is paired with a
 * constant holding the wire name its DataMember attribute uses. Several wire names differ from the
 * property names, so name-based mapping should go through the constants. Most switches are
 * Nullable<bool>, so an absent value stays distinct from false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    /// <summary>The channel data type represents a channel. In type_channel.xsd</summary>
    public class T_Channel
    {
        public const string PropertyChannelId = "ChannelId";

        /// <summary>
        /// A numeric ID, separate from the string reference number and external ID below. An absent
        /// value reads as 0.
        /// </summary>
        [DataMember(Name = PropertyChannelId)]
        public int ChannelId { get; set; }

        public const string PropertyChannelReferenceNumber = "ChannelReferenceNumber";

        [DataMember(Name = PropertyChannelReferenceNumber)]
        public string ChannelReferenceNumber { get; set; }

        public const string PropertyExternalId = "ExternalID";

        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }

        public const string PropertyChannelType = "ChannelType";

        /// <summary>
        /// Holds one of the fixed T_ChannelType instances or null (T_ChannelType.Undefined), and is
        /// compared by reference.
        /// </summary>
        [DataMember(Name = PropertyChannelType)]
        public T_ChannelType ChannelType { get; set; }

        public const string PropertyDtvChannelType = "DTVChannelType";

        /// <summary>
        /// A plain string that is not tied to T_ChannelType, so any text is accepted.
        /// </summary>
        [DataMember(Name = PropertyDtvChannelType)]
        public string DtvChannelType { get; set; }

        public const string PropertyItemUrl = "ItemURL";

        [DataMember(Name = PropertyItemUrl)]
        public string ItemUrl { get; set; }

        public const string PropertyItemHtmlUrl = "ItemHTMLURL";

        [DataMember(Name = PropertyItemHtmlUrl)]
        public string ItemHtmlUrl { get; set; }

        public const string PropertyChannelLogo = "ChannelLogo";

        [DataMember(Name = PropertyChannelLogo)]
        public string ChannelLogo { get; set; }

        /// <summary>
        /// The wire name is EnableNPVRTrickPlay, while the property is spelled
        /// IsNPVRTickPlayEnabled. Mapping by name must use this constant.
        /// </summary>
        public const string PropertyIsNPVRTrickPlayEnabled = "EnableNPVRTrickPlay";

        [DataMember(Name = PropertyIsNPVRTrickPlayEnabled)]
        public Nullable<bool> IsNPVRTickPlayEnabled { get; set; }

        public const string PropertyIsNPVRCatchupEnabled = "EnableNPVRCatchUp";

        [DataMember(Name = PropertyIsNPVRCatchupEnabled)]
        public Nullable<bool> IsNPVRCatchUpEnabled { get; set; }

        public const string PropertyIsNPVROttCopyEnabled = "EnableNpvrOTTcopy";

        [DataMember(Name = PropertyIsNPVROttCopyEnabled)]
        public Nullable<bool> IsNPVROTTCopyEnabled { get; set; }

        public const string PropertyIsNPVREnabled = "EnableNPVR";

        /// <summary>
        /// Null means the flag was not sent, and callers must handle that apart from false. Every
        /// other Nullable&lt;bool&gt; switch in this class follows the same rule.
        /// </summary>
        [DataMember(Name = PropertyIsNPVREnabled)]
        public Nullable<bool> IsNPVREnabled { get; set; }

        public const string PropertyIsNPVRLTCEnabled = "EnableNpvrLtc";

        [DataMember(Name = PropertyIsNPVRLTCEnabled)]
        public Nullable<bool> IsNPVRLTCEnabled { get; set; }

        public const string PropertyShowNonLTCAction = "ShowNonLtcAction";

        [DataMember(Name = PropertyShowNonLTCAction)]
        public Nullable<bool> ShowNonLTCAction { get; set; }

        public const string PropertyIsCUTVEnabled = "EnableCUTV";

        [DataMember(Name = PropertyIsCUTVEnabled)]
        public Nullable<bool> IsCUTVEnabled { get; set; }

        public const string PropertyIsCPVRSkipModeEnabled = "EnableCpvrSkipMode";

        [DataMember(Name = PropertyIsCPVRSkipModeEnabled)]
        public Nullable<bool> IsCPVRSkipModeEnabled { get; set; }

        public const string PropertyIsOTTCUTVEnabled = "EnableOTTCUTV";

        [DataMember(Name = PropertyIsOTTCUTVEnabled)]
        public Nullable<bool> IsOTTCUTVEnabled { get; set; }

        public const string PropertyIsHdContents = "HDContents";

        [DataMember(Name = PropertyIsHdContents)]
        public Nullable<bool> IsHdContents { get; set; }

        public const string PropertyIsOTTInputHD = "OTTInputHD";

        [DataMember(Name = PropertyIsOTTInputHD)]
        public Nullable<bool> IsOTTInputHD { get; set; }

        public const string PropertyDisplayChannelNumber = "DisplayChannelNumber";

        /// <summary>
        /// Non-nullable, so a missing number reads as 0.
        /// </summary>
        [DataMember(Name = PropertyDisplayChannelNumber)]
        public int DisplayChannelNumber { get; set; }

        public const string PropertyDisplayChannelName = "DisplayChannelName";

        [DataMember(Name = PropertyDisplayChannelName)]
        public string DisplayChannelName { get; set; }

        public const string PropertyDisallowCpvr = "DisallowCPVR";
        
        [DataMember(Name = PropertyDisallowCpvr)]
        public Nullable<bool> DisallowCpvr { get; set; }

        public const string PropertyCallLetters = "CallLetters";

        [DataMember(Name = PropertyCallLetters)]
        public string CallLetters { get; set; }

        public const string PropertyLanguage = "Language";

        [DataMember(Name = PropertyLanguage)]
        public string Language { get; set; }

        public const string PropertyVodCategoryExtId = "VODcategoryExtID";

        [DataMember(Name = PropertyVodCategoryExtId)]
        public string VodCategoryExtId { get; set; }

        public const string PropertyIsWidgetEnabled = "WidgetEnabled";

        /// <summary>
        /// IsWidgetEnabled and IsGlobalOnTopFavorite are plain bool, so an absent value reads as
        /// false. The position below is nullable and stays null when not set.
        /// </summary>
        [DataMember(Name = PropertyIsWidgetEnabled)]
        public bool IsWidgetEnabled { get; set; }

        public const string PropertyIsGlobalOnTopFavorite = "GlobalOnTopFavorite";

        [DataMember(Name = PropertyIsGlobalOnTopFavorite)]
        public bool IsGlobalOnTopFavorite { get; set; }

        public const string PropertyGlobalOnTopFavoritePosition = "GlobalOnTopFavoritePosition";

        [DataMember(Name = PropertyGlobalOnTopFavoritePosition)]
        public Nullable<int> GlobalOnTopFavoritePosition { get; set; }

        public const string PropertyAvailableMdps = "AvailMDPs";

        [DataMember(Name = PropertyAvailableMdps)]
        public T_MDPs AvailableMdps { get; set; }

        /// <summary>
        /// There are two names here: ChannelStreams for the collection and ChannelStream for each
        /// T_ChannelAccessUrl entry in it.
        /// </summary>
        public const string PropertyChannelStreams = "ChannelStreams";

        public const string PropertyChannelStreamListItem = "ChannelStream";

        [DataMember(Name = PropertyChannelStreams)]
        public List<T_ChannelAccessUrl> ChannelStreams { get; set; }

        public const string PropertyOttLocation = "OTTLocation";
        
        /// <summary>
        /// Holds Value0, Value1, Value2 or null. ToString on a set value gives its digit, for
        /// example "1" for Value1.
        /// </summary>
        [DataMember(Name = PropertyOttLocation)]
        public T_OttLocationEnum OttLocation { get; set; }

        public const string PropertyOttChannelLogo = "OttChannelLogo";

        [DataMember(Name = PropertyOttChannelLogo)]
        public string OttChannelLogo { get; set; }

        public const string PropertyVQI = "VQI";

        [DataMember(Name = PropertyVQI)]
        public T_VQI VQI { get; set; }

        public const string PropertyEnableTALTV = "EnableTALTV";

        [DataMember(Name = PropertyEnableTALTV)]
        public Nullable<bool> EnableTALTV { get; set; }

        public const string PropertyEnableTAPLTV = "EnableTAPLTV";

        [DataMember(Name = PropertyEnableTAPLTV)]
        public Nullable<bool> EnableTAPLTV { get; set; }

        public const string PropertyIPTVCUWindowMaxHours = "IPTVCUWindowMaxHours";

        /// <summary>
        /// A nullable int, so null means no value was sent, which is not the same as 0.
        /// OTTCUWindowMaxHours below works the same way.
        /// </summary>
        [DataMember(Name = PropertyIPTVCUWindowMaxHours)]
        public Nullable<int> IPTVCUWindowMaxHours { get; set; }

        public const string PropertyOTTCUWindowMaxHours = "OTTCUWindowMaxHours";

        [DataMember(Name = PropertyOTTCUWindowMaxHours)]
        public Nullable<int> OTTCUWindowMaxHours { get; set; }

        public const string PropertyInfopageOnZap = "InfopageOnZap";

        [DataMember(Name = PropertyInfopageOnZap)]
        public Nullable<bool> InfopageOnZap { get; set; }
    }
}

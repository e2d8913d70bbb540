/*
 * Holds the optional payload sections that one general BTA response can carry, each as a settable
 * property, with internal constants giving each section's XML element name. The class has no Parse
 * override, so calling Parse on it only runs the base null check and assigns nothing. The
 * properties keep their defaults until other code sets them. BatchResponse carries one of these in
 * its BTAResponse property, so a batch holds one per entry. Reference-typed and nullable sections
 * stay null until assigned, and null is the only way to tell that such a section is absent.
 */
#region Using Directives

using System.Collections.Generic;

#endregion

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// This class represents BTAResponse.
	/// </summary>
	public class BTAResponse : BaseBTAResponse
	{
		#region PROPERTIES

		/// <summary>
		/// The element name is the upper-case ERROR held in PropertyError, so the property name and
		/// the XML name differ in case. Keep both in step when renaming.
		/// </summary>
		public T_GeneralBrokerErrorResponse Error { get; set; }

		public string MinimumInterfaceVersion { get; set; }

		public T_BTARequestLimit Limit { get; set; }

		public T_BTARequestLimitsList RequestLimits { get; set; }

		public T_BTABatchLimitsList BatchLimits { get; set; }

		public T_BTAShowcase Showcase { get; set; }

		public T_AccountInfo AccountInfo { get; set; }

		/// <summary>
		/// This is nullable, so an unset count (null) stays distinct from an explicit 0. Its
		/// element name is MaxPersonalDevices, which is shorter than the property name.
		/// </summary>
		public int? MaximumPersonalDevices { get; set; }

		public int? RemainingProfileItems { get; set; }

		public T_RegisteredDeviceList RegisteredDevices { get; set; }

		public T_DeviceResources DeviceResources { get; set; }

		/// <summary>
		/// This has three states: null when unset, otherwise true or false.
		/// </summary>
		public bool? RecoProfileComplete { get; set; }

		public T_TasteTitlesList TasteTitles { get; set; }

		public T_SimilarList Similars { get; set; }

		public T_DisplayList DisplayList { get; set; }

		public T_ChannelDisplayList ChannelDisplayList { get; set; }

		public T_WishList WishList { get; set; }

		public T_Pricing Pricing { get; set; }

		/// <summary>
		/// It uses the same T_Pricing type as Pricing, but it is a separate section under its own
		/// InvoicePrices element. Nothing here links or merges the two.
		/// </summary>
		public T_Pricing InvoicePrices { get; set; }

		public T_EPGMeta Meta { get; set; }

		public T_AiringList AiringList { get; set; }

		/// <summary>
		/// This second airing section has a different type (T_AiringListv2) and sits beside
		/// AiringList under the element name AiringList2. The two can be set independently of each
		/// other.
		/// </summary>
		public T_AiringListv2 AiringList2 { get; set; }

		public T_ParentDocumentUpdate ParentDocumentUpdate { get; set; }

		public T_Rented Rented { get; set; }

		public T_OnTopFavourites2 OnTopFavourites { get; set; }

		public T_ChannelList ChannelList { get; set; }

		public T_Channels Channels { get; set; }

		public T_ChannelSubscriptions ChannelSubscriptions { get; set; }

		public T_MediaTypeProfilesList MTPList { get; set; }
        public T_TOP_MediaDistributionProfilesList2 MDPList { get; set; }

        public T_RatingsList PCRatingsList { get; set; }

		/// <summary>
		/// This is a plain int, not int?, so when nothing assigns it the value is 0 and an absent
		/// value cannot be told apart from an explicit 0. The same holds for IPGDisplay,
		/// CUTVwindow, ExtCUTWindow and the three delta-millisecond fields further down.
		/// </summary>
		public int OldIPGDisplay { get; set; }

		public int IPGDisplay { get; set; }

		public int CUTVwindow { get; set; }
        /// <summary>
        /// Its element name is ExtCUTVWindow, with a V that the property name lacks, as
        /// PropertyExtCUTWindow shows. When reading or writing XML, use the constant rather than
        /// the property name.
        /// </summary>
        public int ExtCUTWindow { get; set; }

        /// <summary>
        /// The three CSC connection settings are int?, so each one can be left null independently
        /// of the other two.
        /// </summary>
        public int? CSCConnectRetriesTimer { get; set; }

		public int? CSCConnectRetriesRandomization { get; set; }

		public int? CSCConnectAttemptsBeforeStop { get; set; }

		/// <summary>
		/// NpvrKeepDays and NpvrLtcKeepMonths are int? and NpvrLtcKeepIndefinite is bool?, so each
		/// of the three stays null until it is assigned.
		/// </summary>
		public int? NpvrKeepDays { get; set; }

		public bool? NpvrLtcKeepIndefinite { get; set; }

		public int? NpvrLtcKeepMonths { get; set; }

		public T_UserList UserList { get; set; }

		public T_Ratings Ratings { get; set; }

		public T_AverageRatings AverageRatings { get; set; }

		public T_MovieList Movies { get; set; }

		public T_TasteList Tastes { get; set; }

		public T_ProgramList ProgramList { get; set; }

		public T_WebAccess WebAccess { get; set; }

		public T_RecordingHistory RecordingHistory { get; set; }

		public T_Serieslist SeriesList { get; set; }

		public T_Matches YourMatch { get; set; }

		public T_FriendsList FriendsList { get; set; }

		public T_Social Social { get; set; }

		public T_SocialNetworks SocialNetworks { get; set; }

		/// <summary>
		/// This is a bare List rather than a wrapper type, so null (never set) and empty (set with
		/// no entries) are different states. RecordingQuota below works the same way.
		/// </summary>
		public List<T_SocialApps> SocialApps { get; set; }

		public T_TitleGenesList TitleGenes { get; set; }

		public T_Searches2 LastSearches { get; set; }

		public T_GeneDefinitionList GeneDefinition { get; set; }

		public T_RegisteredTo RegisteredTo { get; set; }

		public T_Activated Activated { get; set; }

		public T_ServerList ServerList { get; set; }

		public T_Category Category { get; set; }

		public T_SubscriberBillingInfo SubscriberBillingInfo { get; set; }

		public List<T_RecordingQuota> RecordingQuota { get; set; }

		public T_DccCreditTypeList DccCreditTypes { get; set; }

		public T_DccCreditList DccCredits { get; set; }

		public T_DrmClientCapabilityList DRMClients { get; set; }

		public T_ClearClientCapabilityList ClearClients { get; set; }

		/// <summary>
		/// Gets or sets TargetSoftwareVersion
		/// </summary>
		public T_TargetSoftwareVersion TargetSoftwareVersion { get; set; }

		public T_HTTPAssetURL Http { get; set; }

		public T_RtspURLList Rtsp { get; set; }

		/// <summary>
		/// These three delta fields use lower-camel-case names that match their element-name
		/// constants exactly, unlike the other properties. As plain ints, they default to 0.
		/// </summary>
		public int userRecordingStartDeltaMs { get; set; }

		public int userRecordingStopDeltaMs { get; set; }

		public int assetStartDeltaMs { get; set; }

		public STBRegistrationInfo STBRegistrationInfo { get; set; }

        #endregion

        #region PROPERTY NAMES
        /// <summary>
        /// These are the element names for the properties above, visible only within this assembly.
        /// Most equal the property name, but PropertyError, PropertyMaximumPersonalDevices and
        /// PropertyExtCUTWindow differ from it, so take the name from the constant when matching
        /// XML.
        /// </summary>
        internal const string PropertyError = "ERROR";
		internal const string PropertyMinimumInterfaceVersion = "MinimumInterfaceVersion";
		internal const string PropertyLimit = "Limit";
		internal const string PropertyRequestLimits = "RequestLimits";
		internal const string PropertyBatchLimits = "BatchLimits";
		internal const string PropertyShowcase = "Showcase";
		internal const string PropertyAccountInfo = "AccountInfo";
		internal const string PropertyMaximumPersonalDevices = "MaxPersonalDevices";
		internal const string PropertyRemainingProfileItems = "RemainingProfileItems";
		internal const string PropertyRegisteredDevices = "RegisteredDevices";
		internal const string PropertyDeviceResources = "DeviceResources";
		internal const string PropertyRecoProfileComplete = "RecoProfileComplete";
		internal const string PropertyTasteTitles = "TasteTitles";
		internal const string PropertySimilars = "Similars";
		internal const string PropertyDisplayList = "DisplayList";
		internal const string PropertyChannelDisplayList = "ChannelDisplayList";
		internal const string PropertyWishList = "WishList";
		internal const string PropertyPricing = "Pricing";
		internal const string PropertyInvoicePrices = "InvoicePrices";
		internal const string PropertyMeta = "Meta";
		internal const string PropertyAiringList = "AiringList";
		internal const string PropertyAiringList2 = "AiringList2";
		internal const string PropertyParentDocumentUpdate = "ParentDocumentUpdate";
		internal const string PropertyRented = "Rented";
		internal const string PropertyOnTopFavourites = "OnTopFavourites";
		internal const string PropertyChannelList = "ChannelList";
		internal const string PropertyChannels = "Channels";
		internal const string PropertyChannelSubscriptions = "ChannelSubscriptions";
		internal const string PropertyMTPList = "MTPList";
        internal const string PropertyPCRatingsList = "PCRatingsList";
		internal const string PropertyOldIPGDisplay = "OldIPGDisplay";
		internal const string PropertyIPGDisplay = "IPGDisplay";
		internal const string PropertyCUTVwindow = "CUTVwindow";
		internal const string PropertyCSCConnectRetriesTimer = "CSCConnectRetriesTimer";
		internal const string PropertyCSCConnectRetriesRandomization = "CSCConnectRetriesRandomization";
		internal const string PropertyCSCConnectAttemptsBeforeStop = "CSCConnectAttemptsBeforeStop";
		internal const string PropertyNpvrKeepDays = "NpvrKeepDays";
		internal const string PropertyNpvrLtcKeepIndefinite = "NpvrLtcKeepIndefinite";
		internal const string PropertyNpvrLtcKeepMonths = "NpvrLtcKeepMonths";
		internal const string PropertyUserList = "UserList";
		internal const string PropertyRatings = "Ratings";
		internal const string PropertyAverageRatings = "AverageRatings";
		internal const string PropertyMovies = "Movies";
		internal const string PropertyTastes = "Tastes";
		internal const string PropertyProgramList = "ProgramList";
		internal const string PropertyWebAccess = "WebAccess";
		internal const string PropertyRecordingHistory = "RecordingHistory";
		internal const string PropertySeriesList = "SeriesList";
		internal const string PropertyYourMatch = "YourMatch";
		internal const string PropertyFriendsList = "FriendsList";
		internal const string PropertySocial = "Social";
		internal const string PropertySocialNetworks = "SocialNetworks";
		internal const string PropertySocialApps = "SocialApps";
		internal const string PropertyTitleGenes = "TitleGenes";
		internal const string PropertyLastSearches = "LastSearches";
		internal const string PropertyGeneDefinition = "GeneDefinition";
		internal const string PropertyRegisteredTo = "RegisteredTo";
		internal const string PropertyActivated = "Activated";
		internal const string PropertyServerList = "ServerList";
		internal const string PropertyCategory = "Category";
		internal const string PropertySubscriberBillingInfo = "SubscriberBillingInfo";
		internal const string PropertyRecordingQuota = "RecordingQuota";
		internal const string PropertyDccCreditTypes = "DccCreditTypes";
		internal const string PropertyDccCredits = "DccCredits";
		internal const string PropertyDRMClients = "DRMClients";
		internal const string PropertyClearClients = "ClearClients";
		internal const string PropertyTargetSoftwareVersion = "TargetSoftwareVersion";
		internal const string PropertyMDPList = "MDPList";
        internal const string PropertyExtCUTWindow = "ExtCUTVWindow";
        internal const string PropertyHttp = "Http";
		internal const string PropertyRtsp = "Rtsp";
		internal const string PropertyUserRecordingStartDeltaMs = "userRecordingStartDeltaMs";
		internal const string PropertyUserRecordingStopDeltaMs = "userRecordingStopDeltaMs";
		internal const string PropertyAssetStartDeltaMs = "assetStartDeltaMs";
		internal const string PropertySTBRegistrationInfo = "STBRegistrationInfo";

		#endregion
	}
}

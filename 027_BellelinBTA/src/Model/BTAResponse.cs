using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{

    /// <summary>
    /// This document describes the messages that are sent by the BTA as a result of a command from the STB.
    /// </summary>
    public partial class BTAResponse : BaseBTAResponse
    {
        /// <summary>
        /// XML name _ERROR.
        /// </summary>
        public const string PropertyError = "ERROR";

        /// <summary>
        /// XML name _MinimumInterfaceVersion.
        /// </summary>
        public const string PropertyMinimumInterfaceVersion = "MinimumInterfaceVersion";

        /// <summary>
        /// XML name _Limit.
        /// </summary>
        public const string PropertyLimit = "Limit";

        /// <summary>
        /// XML name _RequestLimits.
        /// </summary>
        public const string PropertyRequestLimits = "RequestLimits";

        /// <summary>
        /// XML name _BatchLimits.
        /// </summary>
        public const string PropertyBatchLimits = "BatchLimits";

        /// <summary>
        /// XML name _Showcase.
        /// </summary>
        public const string PropertyShowcase = "Showcase";

        /// <summary>
        /// XML name _AccountInfo.
        /// </summary>
        public const string PropertyAccountInfo = "AccountInfo";

        /// <summary>
        /// XML name _MaximumPersonalDevices.
        /// </summary>
        public const string PropertyMaximumPersonalDevices = "MaxPersonalDevices";

        /// <summary>
        /// XML name _RemainingProfileItems.
        /// </summary>
        public const string PropertyRemainingProfileItems = "RemainingProfileItems";

        /// <summary>
        /// XML name _RegisteredDevices.
        /// </summary>
        public const string PropertyRegisteredDevices = "RegisteredDevices";

        /// <summary>
        /// XML name _DeviceResources.
        /// </summary>
        public const string PropertyDeviceResources = "DeviceResources";

        /// <summary>
        /// XML name _RecoProfileComplete.
        /// </summary>
        public const string PropertyRecoProfileComplete = "RecoProfileComplete";

        /// <summary>
        /// XML name _TasteTitles.
        /// </summary>
        public const string PropertyTasteTitles = "TasteTitles";

        /// <summary>
        /// XML name _Similars.
        /// </summary>
        public const string PropertySimilars = "Similars";

        /// <summary>
        /// XML name _DisplayList.
        /// </summary>
        public const string PropertyDisplayList = "DisplayList";

        /// <summary>
        /// XML name _ChannelDisplayList.
        /// </summary>
        public const string PropertyChannelDisplayList = "ChannelDisplayList";

        /// <summary>
        /// XML name _WishList.
        /// </summary>
        public const string PropertyWishList = "WishList";

        /// <summary>
        /// XML name _Pricing.
        /// </summary>
        public const string PropertyPricing = "Pricing";

        /// <summary>
        /// XML name _InvoicePrices.
        /// </summary>
        public const string PropertyInvoicePrices = "InvoicePrices";

        /// <summary>
        /// XML name _Meta.
        /// </summary>
        public const string PropertyMeta = "Meta";

        /// <summary>
        /// XML name _AiringList.
        /// </summary>
        public const string PropertyAiringList = "AiringList";

        /// <summary>
        /// XML name _AiringList2.
        /// </summary>
        public const string PropertyAiringList2 = "AiringList2";

        /// <summary>
        /// XML name _ParentDocumentUpdate.
        /// </summary>
        public const string PropertyParentDocumentUpdate = "ParentDocumentUpdate";

        /// <summary>
        /// XML name _Rented.
        /// </summary>
        public const string PropertyRented = "Rented";

        /// <summary>
        /// XML name _OnTopFavourites.
        /// </summary>
        public const string PropertyOnTopFavourites = "OnTopFavourites";

        /// <summary>
        /// XML name _ChannelList.
        /// </summary>
        public const string PropertyChannelList = "ChannelList";

        /// <summary>
        /// XML name _Channels.
        /// </summary>
        public const string PropertyChannels = "Channels";

        /// <summary>
        /// XML name _ChannelSubscriptions.
        /// </summary>
        public const string PropertyChannelSubscriptions = "ChannelSubscriptions";

        /// <summary>
        /// XML name _MTPList.
        /// </summary>
        public const string PropertyMTPList = "MTPList";

        /// <summary>
        /// XML name _PCRatingsList.
        /// </summary>
        public const string PropertyPCRatingsList = "PCRatingsList";

        /// <summary>
        /// XML name _OldIPGDisplay.
        /// </summary>
        public const string PropertyOldIPGDisplay = "OldIPGDisplay";

        /// <summary>
        /// XML name _IPGDisplay.
        /// </summary>
        public const string PropertyIPGDisplay = "IPGDisplay";

        /// <summary>
        /// XML name _CUTVwindow.
        /// </summary>
        public const string PropertyCUTVwindow = "CUTVwindow";

        /// <summary>
        /// XML name _CSCConnectRetriesTimer.
        /// </summary>
        public const string PropertyCSCConnectRetriesTimer = "CSCConnectRetriesTimer";

        /// <summary>
        /// XML name _CSCConnectRetriesRandomization.
        /// </summary>
        public const string PropertyCSCConnectRetriesRandomization = "CSCConnectRetriesRandomization";

        /// <summary>
        /// XML name _CSCConnectAttemptsBeforeStop.
        /// </summary>
        public const string PropertyCSCConnectAttemptsBeforeStop = "CSCConnectAttemptsBeforeStop";

        /// <summary>
        /// XML name _NpvrKeepDays.
        /// </summary>
        public const string PropertyNpvrKeepDays = "NpvrKeepDays";

        /// <summary>
        /// XML name _NpvrLtcKeepIndefinite.
        /// </summary>
        public const string PropertyNpvrLtcKeepIndefinite = "NpvrLtcKeepIndefinite";

        /// <summary>
        /// XML name _NpvrLtcKeepMonths.
        /// </summary>
        public const string PropertyNpvrLtcKeepMonths = "NpvrLtcKeepMonths";

        /// <summary>
        /// XML name _UserList.
        /// </summary>
        public const string PropertyUserList = "UserList";

        /// <summary>
        /// XML name _Ratings.
        /// </summary>
        public const string PropertyRatings = "Ratings";

        /// <summary>
        /// XML name _AverageRatings.
        /// </summary>
        public const string PropertyAverageRatings = "AverageRatings";

        /// <summary>
        /// XML name _Movies.
        /// </summary>
        public const string PropertyMovies = "Movies";

        /// <summary>
        /// XML name _Tastes.
        /// </summary>
        public const string PropertyTastes = "Tastes";

        /// <summary>
        /// XML name _ProgramList.
        /// </summary>
        public const string PropertyProgramList = "ProgramList";

        /// <summary>
        /// XML name _WebAccess.
        /// </summary>
        public const string PropertyWebAccess = "WebAccess";

        /// <summary>
        /// XML name _RecordingHistory.
        /// </summary>
        public const string PropertyRecordingHistory = "RecordingHistory";

        /// <summary>
        /// XML name _SeriesList.
        /// </summary>
        public const string PropertySeriesList = "SeriesList";

        /// <summary>
        /// XML name _YourMatch.
        /// </summary>
        public const string PropertyYourMatch = "YourMatch";

        /// <summary>
        /// XML name _FriendsList.
        /// </summary>
        public const string PropertyFriendsList = "FriendsList";

        /// <summary>
        /// XML name _Social.
        /// </summary>
        public const string PropertySocial = "Social";

        /// <summary>
        /// XML name _SocialNetworks.
        /// </summary>
        public const string PropertySocialNetworks = "SocialNetworks";

        /// <summary>
        /// XML name _SocialApps.
        /// </summary>
        public const string PropertySocialApps = "SocialApps";

        /// <summary>
        /// XML name _TitleGenes.
        /// </summary>
        public const string PropertyTitleGenes = "TitleGenes";

        /// <summary>
        /// XML name _LastSearches.
        /// </summary>
        public const string PropertyLastSearches = "LastSearches";

        /// <summary>
        /// XML name _GeneDefinition.
        /// </summary>
        public const string PropertyGeneDefinition = "GeneDefinition";

        /// <summary>
        /// XML name _RegisteredTo.
        /// </summary>
        public const string PropertyRegisteredTo = "RegisteredTo";

        /// <summary>
        /// XML name _Activated.
        /// </summary>
        public const string PropertyActivated = "Activated";

        /// <summary>
        /// XML name _ServerList.
        /// </summary>
        public const string PropertyServerList = "ServerList";

        /// <summary>
        /// XML name _Category.
        /// </summary>
        public const string PropertyCategory = "Category";

        /// <summary>
        /// XML name _SubscriberBillingInfo.
        /// </summary>
        public const string PropertySubscriberBillingInfo = "SubscriberBillingInfo";

        /// <summary>
        /// XML name _RecordingQuota.
        /// </summary>
        public const string PropertyRecordingQuota = "RecordingQuota";

        /// <summary>
        /// XML name _DccCreditTypes.
        /// </summary>
        public const string PropertyDccCreditTypes = "DccCreditTypes";

        /// <summary>
        /// XML name _DccCredits.
        /// </summary>
        public const string PropertyDccCredits = "DccCredits";

        /// <summary>
        /// XML name _DRMClients.
        /// </summary>
        public const string PropertyDRMClients = "DRMClients";

        /// <summary>
        /// XML name _ClearClients.
        /// </summary>
        public const string PropertyClearClients = "ClearClients";

        /// <summary>
        /// XML name _TargetSoftwareVersion.
        /// </summary>
        public const string PropertyTargetSoftwareVersion = "TargetSoftwareVersion";

        /// <summary>
        /// XML name _MDPList.
        /// </summary>
        public const string PropertyMDPList = "MDPList";

        /// <summary>
        /// XML name _ExtCUTWindow.
        /// </summary>
        public const string PropertyExtCUTWindow = "ExtCUTVWindow";

        /// <summary>
        /// XML name _Http.
        /// </summary>
        public const string PropertyHttp = "Http";

        /// <summary>
        /// XML name _Rtsp.
        /// </summary>
        public const string PropertyRtsp = "Rtsp";

        /// <summary>
        /// XML name _userRecordingStartDeltaMs.
        /// </summary>
        public const string PropertyUserRecordingStartDeltaMs = "userRecordingStartDeltaMs";

        /// <summary>
        /// XML name _userRecordingStopDeltaMs.
        /// </summary>
        public const string PropertyUserRecordingStopDeltaMs = "userRecordingStopDeltaMs";

        /// <summary>
        /// XML name _assetStartDeltaMs.
        /// </summary>
        public const string PropertyAssetStartDeltaMs = "assetStartDeltaMs";

        /// <summary>
        /// XML name _STBRegistrationInfo.
        /// </summary>
        public const string PropertySTBRegistrationInfo = "STBRegistrationInfo";

        /// <summary>
        /// Aspect _ERROR.
        /// </summary>
        [DataMember(Name = PropertyError)]
        public T_GeneralBrokerErrorResponse Error { get; set; }

        /// <summary>
        /// Aspect MinimumInterfaceVersion.
        /// </summary>
        [DataMember(Name = PropertyMinimumInterfaceVersion)]
        public string MinimumInterfaceVersion { get; set; }

        /// <summary>
        /// Aspect _Limit.
        /// </summary>
        [DataMember(Name = PropertyLimit)]
        public T_BTARequestLimit Limit { get; set; }

        /// <summary>
        /// Aspect _RequestLimits.
        /// </summary>
        [DataMember(Name = PropertyRequestLimits)]
        public T_BTARequestLimitsList RequestLimits { get; set; }

        /// <summary>
        /// Aspect _BatchLimits.
        /// </summary>
        [DataMember(Name = PropertyBatchLimits)]
        public T_BTABatchLimitsList BatchLimits { get; set; }

        /// <summary>
        /// Aspect _Showcase.
        /// </summary>
        [DataMember(Name = PropertyShowcase)]
        public T_BTAShowcase Showcase { get; set; }

        /// <summary>
        /// Aspect _AccountInfo.
        /// </summary>
        [DataMember(Name = PropertyAccountInfo)]
        public T_AccountInfo AccountInfo { get; set; }

        /// <summary>
        /// Aspect _MaximumPersonalDevices.
        /// </summary>
        [DataMember(Name = PropertyMaximumPersonalDevices)]
        public int? MaximumPersonalDevices { get; set; }

        /// <summary>
        /// Aspect _RemainingProfileItems.
        /// </summary>
        [DataMember(Name = PropertyRemainingProfileItems)]
        public int? RemainingProfileItems { get; set; }

        /// <summary>
        /// Aspect _RegisteredDevices.
        /// </summary>
        [DataMember(Name = PropertyRegisteredDevices)]
        public T_RegisteredDeviceList RegisteredDevices { get; set; }

        /// <summary>
        /// Aspect _DeviceResources.
        /// </summary>
        [DataMember(Name = PropertyDeviceResources)]
        public T_DeviceResources DeviceResources { get; set; }

        /// <summary>
        /// Aspect _RecoProfileComplete.
        /// </summary>
        [DataMember(Name = PropertyRecoProfileComplete)]
        public bool? RecoProfileComplete { get; set; }

        /// <summary>
        /// Aspect _TasteTitles.
        /// </summary>
        [DataMember(Name = PropertyTasteTitles)]
        public T_TasteTitlesList TasteTitles { get; set; }

        /// <summary>
        /// Aspect _Similars.
        /// </summary>
        [DataMember(Name = PropertySimilars)]
        public T_SimilarList Similars { get; set; }

        /// <summary>
        /// Aspect _DisplayList.
        /// </summary>
        [DataMember(Name = PropertyDisplayList)]
        public T_DisplayList DisplayList { get; set; }

        /// <summary>
        /// Aspect _ChannelDisplayList.
        /// </summary>
        [DataMember(Name = PropertyChannelDisplayList)]
        public T_ChannelDisplayList ChannelDisplayList { get; set; }

        /// <summary>
        /// Aspect _WishList.
        /// </summary>
        [DataMember(Name = PropertyWishList)]
        public T_WishList WishList { get; set; }

        /// <summary>
        /// Aspect _Pricing.
        /// </summary>
        [DataMember(Name = PropertyPricing)]
        public T_Pricing Pricing { get; set; }

        /// <summary>
        /// Aspect _InvoicePrices.
        /// </summary>
        [DataMember(Name = PropertyInvoicePrices)]
        public T_Pricing InvoicePrices { get; set; }

        /// <summary>
        /// Aspect _Meta.
        /// </summary>
        [DataMember(Name = PropertyMeta)]
        public T_EPGMeta Meta { get; set; }

        /// <summary>
        /// Aspect _AiringList.
        /// </summary>
        [DataMember(Name = PropertyAiringList)]
        public T_AiringList AiringList { get; set; }

        /// <summary>
        /// Aspect _AiringList2.
        /// </summary>
        [DataMember(Name = PropertyAiringList2)]
        public T_AiringListv2 AiringList2 { get; set; }

        /// <summary>
        /// Aspect _ParentDocumentUpdate.
        /// </summary>
        [DataMember(Name = PropertyParentDocumentUpdate)]
        public T_ParentDocumentUpdate ParentDocumentUpdate { get; set; }

        /// <summary>
        /// Aspect _Rented.
        /// </summary>
        [DataMember(Name = PropertyRented)]
        public T_Rented Rented { get; set; }

        /// <summary>
        /// Aspect _OnTopFavourites.
        /// </summary>
        [DataMember(Name = PropertyOnTopFavourites)]
        public T_OnTopFavourites2 OnTopFavourites { get; set; }

        /// <summary>
        /// Aspect _ChannelList.
        /// </summary>
        [DataMember(Name = PropertyChannelList)]
        public T_ChannelList ChannelList { get; set; }

        /// <summary>
        /// Aspect _Channels.
        /// </summary>
        [DataMember(Name = PropertyChannels)]
        public T_Channels Channels { get; set; }

        /// <summary>
        /// Aspect _ChannelSubscriptions.
        /// </summary>
        [DataMember(Name = PropertyChannelSubscriptions)]
        public T_ChannelSubscriptions ChannelSubscriptions { get; set; }

        /// <summary>
        /// Aspect _MTPList.
        /// </summary>
        [DataMember(Name = PropertyMTPList)]
        public T_MediaTypeProfilesList MTPList { get; set; }

        /// <summary>
        /// Aspect _MDPList.
        /// </summary>
        [DataMember(Name = PropertyMDPList)]
        public T_TOP_MediaDistributionProfilesList2 MDPList { get; set; }

        /// <summary>
        /// Aspect _PCRatingsList.
        /// </summary>
        [DataMember(Name = PropertyPCRatingsList)]
        public T_RatingsList PCRatingsList { get; set; }

        /// <summary>
        /// Aspect _OldIPGDisplay.
        /// </summary>
        [DataMember(Name = PropertyOldIPGDisplay)]
        public int OldIPGDisplay { get; set; }

        /// <summary>
        /// Aspect _IPGDisplay.
        /// </summary>
        [DataMember(Name = PropertyIPGDisplay)]
        public int IPGDisplay { get; set; }

        /// <summary>
        /// Aspect _CUTVwindow.
        /// </summary>
        [DataMember(Name = PropertyCUTVwindow)]
        public int CUTVwindow { get; set; }

        /// <summary>
        /// Aspect _ExtCUTWindow.
        /// </summary>
        [DataMember(Name = PropertyExtCUTWindow)]
        public int ExtCUTWindow { get; set; }

        /// <summary>
        /// Aspect _CSCConnectRetriesTimer.
        /// </summary>
        [DataMember(Name = PropertyCSCConnectRetriesTimer)]
        public int? CSCConnectRetriesTimer { get; set; }

        /// <summary>
        /// Aspect _CSCConnectRetriesRandomization.
        /// </summary>
        [DataMember(Name = PropertyCSCConnectRetriesRandomization)]
        public int? CSCConnectRetriesRandomization { get; set; }

        /// <summary>
        /// Aspect _CSCConnectAttemptsBeforeStop.
        /// </summary>
        [DataMember(Name = PropertyCSCConnectAttemptsBeforeStop)]
        public int? CSCConnectAttemptsBeforeStop { get; set; }

        /// <summary>
        /// Aspect _NpvrKeepDays.
        /// </summary>
        [DataMember(Name = PropertyNpvrKeepDays)]
        public int? NpvrKeepDays { get; set; }

        /// <summary>
        /// Aspect _NpvrLtcKeepIndefinite.
        /// </summary>
        [DataMember(Name = PropertyNpvrLtcKeepIndefinite)]
        public bool? NpvrLtcKeepIndefinite { get; set; }

        /// <summary>
        /// Aspect _NpvrLtcKeepMonths.
        /// </summary>
        [DataMember(Name = PropertyNpvrLtcKeepMonths)]
        public int? NpvrLtcKeepMonths { get; set; }

        /// <summary>
        /// Aspect _UserList.
        /// </summary>
        [DataMember(Name = PropertyUserList)]
        public T_UserList UserList { get; set; }

        /// <summary>
        /// Aspect _Ratings.
        /// </summary>
        [DataMember(Name = PropertyRatings)]
        public T_Ratings Ratings { get; set; }

        /// <summary>
        /// Aspect _AverageRatings.
        /// </summary>
        [DataMember(Name = PropertyAverageRatings)]
        public T_AverageRatings AverageRatings { get; set; }

        /// <summary>
        /// Aspect _Movies.
        /// </summary>
        [DataMember(Name = PropertyMovies)]
        public T_MovieList Movies { get; set; }

        /// <summary>
        /// Aspect _Tastes.
        /// </summary>
        [DataMember(Name = PropertyTastes)]
        public T_TasteList Tastes { get; set; }

        /// <summary>
        /// Aspect _ProgramList.
        /// </summary>
        [DataMember(Name = PropertyProgramList)]
        public T_ProgramList ProgramList { get; set; }

        /// <summary>
        /// Aspect _WebAccess.
        /// </summary>
        [DataMember(Name = PropertyWebAccess)]
        public T_WebAccess WebAccess { get; set; }

        /// <summary>
        /// Aspect _RecordingHistory.
        /// </summary>
        [DataMember(Name = PropertyRecordingHistory)]
        public T_RecordingHistory RecordingHistory { get; set; }

        /// <summary>
        /// Aspect _SeriesList.
        /// </summary>
        [DataMember(Name = PropertySeriesList)]
        public T_Serieslist SeriesList { get; set; }

        /// <summary>
        /// Aspect _YourMatch.
        /// </summary>
        [DataMember(Name = PropertyYourMatch)]
        public T_Matches YourMatch { get; set; }

        /// <summary>
        /// Aspect _FriendsList.
        /// </summary>
        [DataMember(Name = PropertyFriendsList)]
        public T_FriendsList FriendsList { get; set; }

        /// <summary>
        /// Aspect _Social.
        /// </summary>
        [DataMember(Name = PropertySocial)]
        public T_Social Social { get; set; }

        /// <summary>
        /// Aspect _SocialNetworks.
        /// </summary>
        [DataMember(Name = PropertySocialNetworks)]
        public T_SocialNetworks SocialNetworks { get; set; }

        /// <summary>
        /// Aspect _SocialApps.
        /// </summary>
        [DataMember(Name = PropertySocialApps)]
        public List<T_SocialApps> SocialApps { get; set; }

        /// <summary>
        /// Aspect _TitleGenes.
        /// </summary>
        [DataMember(Name = PropertyTitleGenes)]
        public T_TitleGenesList TitleGenes { get; set; }

        /// <summary>
        /// Aspect _LastSearches.
        /// </summary>
        [DataMember(Name = PropertyLastSearches)]
        public T_Searches2 LastSearches { get; set; }

        /// <summary>
        /// Aspect _GeneDefinition.
        /// </summary>
        [DataMember(Name = PropertyGeneDefinition)]
        public T_GeneDefinitionList GeneDefinition { get; set; }

        /// <summary>
        /// Aspect _RegisteredTo.
        /// </summary>
        [DataMember(Name = PropertyRegisteredTo)]
        public T_RegisteredTo RegisteredTo { get; set; }

        /// <summary>
        /// Aspect _Activated.
        /// </summary>
        [DataMember(Name = PropertyActivated)]
        public T_Activated Activated { get; set; }

        /// <summary>
        /// Aspect _ServerList.
        /// </summary>
        [DataMember(Name = PropertyServerList)]
        public T_ServerList ServerList { get; set; }

        /// <summary>
        /// Aspect _Category.
        /// </summary>
        [DataMember(Name = PropertyCategory)]
        public T_Category Category { get; set; }

        /// <summary>
        /// Aspect _SubscriberBillingInfo.
        /// </summary>
        [DataMember(Name = PropertySubscriberBillingInfo)]
        public T_SubscriberBillingInfo SubscriberBillingInfo { get; set; }

        /// <summary>
        /// Aspect _RecordingQuota.
        /// </summary>
        [DataMember(Name = PropertyRecordingQuota)]
        public List<T_RecordingQuota> RecordingQuota { get; set; }

        /// <summary>
        /// Aspect _DccCreditTypes.
        /// </summary>
        [DataMember(Name = PropertyDccCreditTypes)]
        public T_DccCreditTypeList DccCreditTypes { get; set; }

        /// <summary>
        /// Aspect _DccCredits.
        /// </summary>
        [DataMember(Name = PropertyDccCredits)]
        public T_DccCreditList DccCredits { get; set; }

        /// <summary>
        /// Aspect _DRMClients.
        /// </summary>
        [DataMember(Name = PropertyDRMClients)]
        public T_DrmClientCapabilityList DRMClients { get; set; }

        /// <summary>
        /// Aspect _ClearClients.
        /// </summary>
        [DataMember(Name = PropertyClearClients)]
        public T_ClearClientCapabilityList ClearClients { get; set; }

        /// <summary>
        /// Aspect _TargetSoftwareVersion.
        /// </summary>
        [DataMember(Name = PropertyTargetSoftwareVersion)]
        public T_TargetSoftwareVersion TargetSoftwareVersion { get; set; }

        /// <summary>
        /// Aspect _Http.
        /// </summary>
        [DataMember(Name = PropertyHttp)]
        public T_HTTPAssetURL Http { get; set; }

        /// <summary>
        /// Aspect _Rtsp.
        /// </summary>
        [DataMember(Name = PropertyRtsp)]
        public T_RtspURLList Rtsp { get; set; }

        /// <summary>
        /// Aspect _userRecordingStartDeltaMs.
        /// </summary>
        [DataMember(Name = PropertyUserRecordingStartDeltaMs)]
        public int userRecordingStartDeltaMs { get; set; }

        /// <summary>
        /// Aspect _userRecordingStopDeltaMs.
        /// </summary>
        [DataMember(Name = PropertyUserRecordingStopDeltaMs)]
        public int userRecordingStopDeltaMs { get; set; }

        /// <summary>
        /// Aspect _assetStartDeltaMs.
        /// </summary>
        [DataMember(Name = PropertyAssetStartDeltaMs)]
        public int assetStartDeltaMs { get; set; }

        /// <summary>
        /// Provide the STB with specific timing information for each BTA.
        /// </summary>
        [DataMember(Name = PropertySTBRegistrationInfo)]
        public STBRegistrationInfo STBRegistrationInfo { get; set; }
    }
}

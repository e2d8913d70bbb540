/*
 * Maps BTA XML responses onto model objects with one method per model type. Nearly every method
 * passes its argument unchanged to the matching parser held by the static ParserFactory and
 * returns that parser's result. The class keeps no fields of its own, so no call order is needed
 * between methods. Only IsBTAResponse and the in-place ParseMovieListCommon overload do work here:
 * the first checks the root element, the second walks Movie children and routes each through the
 * virtual ParseMovie.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
	/// <summary>
	/// Implements IBTAResponseParser as a thin layer in which every public member is virtual, so a
	/// subclass can change how one model type is read by overriding a single method. An override
	/// only takes effect for callers that go through this object. The ParserFactory parsers that
	/// the methods forward to receive just the element, not this instance, so these calls give them
	/// no way to reach the override.
	/// </summary>
	[Obsolete("2018/09/29: ")]
	public class BTAResponseParser : IBTAResponseParser
	{
		/// <summary>
		/// The body is empty, so a call does nothing. Because of Conditional("DEBUG"), every call
		/// site is also dropped from builds that do not define DEBUG, along with the evaluation of
		/// its arguments. An argument expression must therefore not have side effects that other
		/// code relies on.
		/// </summary>
		[Conditional("DEBUG")]
		void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
		{
			// nothing
		}

		#region IBTAResponseParser

		#region Basic

		/// <summary>
		/// Returns true only when the document, its root and the root name all pass. The &amp;&amp;
		/// chain stops at the first null, so a null doc, or an XDocument with no root yet, gives
		/// false instead of throwing.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual bool IsBTAResponse(XDocument doc)
		{
			// The string converts implicitly to an XName with no namespace, so the root needs both
			// no namespace and the exact, case-sensitive local name. For example <BTAResponse>
			// passes, while <btaresponse> and <BTAResponse xmlns="urn:a"> both give false.
			return doc != null && doc.Root != null && doc.Root.Name == "BTAResponse";
		}

		/// <summary>
		/// Unlike the other parse methods, this one takes the whole XDocument rather than an
		/// element, so the caller passes the response as loaded, without first selecting a child.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual Error ParseError(XDocument document)
		{
			return ParserFactory.ErrorParser.Parse(document);
		}

		/// <summary>
		/// Methods with a (parent, elementName) signature pass the container element and the child
		/// name together to the factory parser, so the caller, not this class, decides which tag
		/// name is used.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_GeoLocate ParseGeoLocate(XElement parent, string elementName)
		{
			return ParserFactory.GeoLocateParser.Parse(parent, elementName);
		}

		/// <summary>
		/// Private and non-virtual, unlike the public members, so subclasses cannot change this
		/// date conversion. It forwards a raw string rather than an element.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		DateTime ParseBTADate(string value)
		{
			return ParserFactory.DateParser.Parse(value);
		}

		#endregion Basic

		#region UserAccountInfo

		/// <summary>
		/// Returns an array, while most collection methods here return List&lt;T&gt; or a container
		/// type; callers that need to add items must copy it into a resizable collection first.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_UserAccountInfo[] ParseUserAccountInfos(XElement parent, string elementName)
		{
			return ParserFactory.UserAccountInfosParser.Parse(parent, elementName);
		}

		/// <summary>
		/// The array method above goes through UserAccountInfosParser, not through this method, so
		/// overriding this one leaves the array contents unchanged.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_UserAccountInfo ParseUserAccountInfo(XElement element)
		{
			return ParserFactory.UserAccountInfoParser.Parse(element);
		}

		/// <summary>
		/// Yields plain strings rather than model objects; the parent and element name are
		/// forwarded in the order they arrive.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual List<string> ParseRelationTypes(XElement parent, string elementName)
		{
			return ParserFactory.RelationTypesParser.Parse(parent, elementName);
		}

		/// <summary>
		/// The list and single-item forms are backed by two separate factory members,
		/// ItemSubscribedPackageTypesParser and ItemSubscribedPackageTypeParser, so a change to one
		/// does not reach the other through this class.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual List<T_ItemSubscribedPackageType> ParseItemSubscribedPackageTypes(XElement parent, string elementName)
		{
			return ParserFactory.ItemSubscribedPackageTypesParser.Parse(parent, elementName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ItemSubscribedPackageType ParseItemSubscribedPackageType(XElement element)
		{
			return ParserFactory.ItemSubscribedPackageTypeParser.Parse(element);
		}

		/// <summary>
		/// Only a list form exists in this class for package item types; there is no matching
		/// single-item method.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual List<T_PackageItemType> ParsePackageItemTypes(XElement parent, string elementName)
		{
			return ParserFactory.PackageItemTypesParser.Parse(parent, elementName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual ItemSubtypes ParseItemSubTypes(XElement element)
		{
			return ParserFactory.ItemSubTypesParser.Parse(element);
		}

		/// <summary>
		/// Like most single-object methods here, it takes an element that the caller has already
		/// selected rather than a parent and a name.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_AccountInfo ParseAccountInfo(XElement element)
		{
			return ParserFactory.AccountInfoParser.Parse(element);
		}

		/// <summary>
		/// The container and single-field forms go to UserDefinedFieldsParser and
		/// UserDefinedFieldParser respectively, and neither calls the other through this class.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_UserDefinedFields ParseUserDefinedFields(XElement element)
		{
			return ParserFactory.UserDefinedFieldsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual UserDefinedField ParseUserDefinedField(XElement element)
		{
			return ParserFactory.UserDefinedFieldParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Usage ParseUsage(XElement element)
		{
			return ParserFactory.UsageParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual UdfRule ParseUdfRule(XElement element)
		{
			return ParserFactory.UdfRuleParser.Parse(element);
		}

		#endregion UserAccountInfo

		#region Content Ratings

		/// <summary>
		/// Reads account ratings through RatingsListParser and returns RatingsList.
		/// ParseRatingsList further down uses the different T_RatingsListParser and returns
		/// T_RatingsList, so the two similar names are not interchangeable.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual RatingsList ParseAccountRatingsList(XElement element)
		{
			return ParserFactory.RatingsListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_RatingInformation ParseRatingInformation(XElement element)
		{
			return ParserFactory.RatingInformationParser.Parse(element);
		}

		#endregion Content Ratings

		#region Resource

		/// <summary>
		/// The second argument is named childName here, but it takes the same place that
		/// elementName takes in the other list methods.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual List<Resource> ParseResourceList(XElement element, string childName)
		{
			return ParserFactory.ResourceListParser.Parse(element, childName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Resource ParseResource(XElement element)
		{
			return ParserFactory.ResourceParser.Parse(element);
		}

        #endregion Resource

        #region MediaTypeProfiles

        /// <summary>
        /// Uses MediaTypeProfilesListParser. ParseMediaTypeProfiles in the TOP region uses
        /// TOP_MediaTypeProfilesListParser and returns the different T_TOP_MediaTypeProfilesList
        /// type.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
        public virtual T_MediaTypeProfilesList ParseMediaTypeProfilesList(XElement element)
        {
            return ParserFactory.MediaTypeProfilesListParser.Parse(element);
        }

        /// <summary>
        /// Non-TOP counterpart of ParseTopMediaTypeProfile, which uses TOP_MediaTypeProfileParser
        /// and returns T_TOP_MediaTypeProfile.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
        public virtual T_MediaTypeProfile ParseMediaTypeProfile(XElement element)
        {
            return ParserFactory.MediaTypeProfileParser.Parse(element);
        }

        #endregion MediaTypeProfiles

        #region VOD

        /// <summary>
        /// VOD category posters, sort options and details each come as a container method and a
        /// single-item method, and the container goes to its own factory parser rather than through
        /// the single-item method.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
        public virtual T_VODCategoryPosters ParseVODCategoryPosters(XElement element)
		{
			return ParserFactory.VODCategoryPostersParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_VODCategoryPoster ParseVODCategoryPoster(XElement element)
		{
			return ParserFactory.VODCategoryPosterParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_VODCategorySortOptions ParseVODCategorySortOptions(XElement element)
		{
			return ParserFactory.VODCategorySortOptionsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_VODCategorySortOption ParseVODCategorySortOption(XElement element)
		{
			return ParserFactory.VODCategorySortOptionParser.Parse(element);
		}

		/// <summary>
		/// Reads one entry; the list type is handled by ParseExtendedRatingList in the TOP region,
		/// and the wrapped rating by ParseOCITypesCommonExtendedRating.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_ExtendedRatingListEntry ParseExtendedRatingListEntry(XElement element)
		{
			return ParserFactory.ExtendedRatingListEntryParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual OCITypesCommonExtendedRating ParseOCITypesCommonExtendedRating(XElement element)
		{
			return ParserFactory.OCITypesCommonExtendedRatingParser.Parse(element);
		}

		/// <summary>
		/// Returns G_AiringDelta through G_AiringDeltaParser. ParseAiringDelta in the BTA4XX region
		/// returns T_AiringDelta through AiringDeltaParser, so choose by the result type needed.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual G_AiringDelta ParseG_AiringDelta(XElement element)
		{
			return ParserFactory.G_AiringDeltaParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_DeltaEPG ParseDeltaEPG(XElement element)
		{
			return ParserFactory.DeltaEPGParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ParentDocumentUpdate ParseParentDocumentUpdate(XElement element)
		{
			return ParserFactory.ParentDocumentUpdateParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_EPGMeta ParseEPGMeta(XElement element)
		{
			return ParserFactory.EPGMetaParser.Parse(element);
		}

		/// <summary>
		/// The isProgramInfo flag is forwarded unchanged and is not inspected here, so its whole
		/// effect lies in PIPEDSCHEDULE_DetailLeveledParser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_PIPEDSCHEDULE_DetailLeveled ParsePIPEDSCHEDULE_DetailLeveled(XElement element, bool isProgramInfo)
		{
			return ParserFactory.PIPEDSCHEDULE_DetailLeveledParser.Parse(element, isProgramInfo);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_VODCategoryType ParseVODCategoryType(XElement element)
		{
			return ParserFactory.VODCategoryTypeParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_VODCategoryDetails ParseVODCategoryDetails(XElement element)
		{
			return ParserFactory.VODCategoryDetailsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_VODCategoryDetail ParseVODCategoryDetail(XElement element)
		{
			return ParserFactory.VODCategoryDetailParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual CategoryRating ParseCategoryRating(XElement element)
		{
			return ParserFactory.CategoryRatingParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Upselling ParseUpselling(XElement element)
		{
			return ParserFactory.UpsellingParser.Parse(element);
		}

		/// <summary>
		/// Like ParseRelationTypes, it returns a list of strings built from a parent and a child
		/// name rather than model objects.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual List<string> ParseUpsellablePackages(XElement parent, string elementName)
		{
			return ParserFactory.UpsellablePackagesParser.Parse(parent, elementName);
		}

		/// <summary>
		/// Takes only parentElement, with no child-name argument, so the caller cannot pass a tag
		/// name the way it can with the (parent, elementName) list methods.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual RentalItems ParseRentalItems(XElement parentElement)
		{
			return ParserFactory.RentalItemsParser.Parse(parentElement);
		}

		/// <summary>
		/// Single rental item. ParseRentalItems goes through RentalItemsParser, not through this
		/// method.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_RentalItem ParseT_RentalItem(XElement element)
		{
			return ParserFactory.T_RentalItemParser.Parse(element);
		}

		#endregion VOD

		#region TOP

		/// <summary>
		/// Returns the ExtendedRatingsList container; single entries are read by
		/// ParseExtendedRatingListEntry in the VOD region.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual ExtendedRatingsList ParseExtendedRatingList(XElement element)
		{
			return ParserFactory.ExtendedRatingsListParser.Parse(element);
		}

		/// <summary>
		/// The MDP container and single MDP go to MDPsParser and MDPParser respectively.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_MDPs ParseMDPs(XElement element)
		{
			return ParserFactory.MDPsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_MDP ParseMDP(XElement element)
		{
			return ParserFactory.MDPParser.Parse(element);
		}

		/// <summary>
		/// Detail levels 0 to 5 and 100 each have their own method and factory parser. The level is
		/// fixed by which method is called, since no parameter selects it.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual G_Movie_DetailLevel0 ParseMovieDetailLevel0(XElement parent)
		{
			return ParserFactory.MovieDetailLevel0Parser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_Movie_DetailLevel1 ParseMovieDetailLevel1(XElement parent)
		{
			return ParserFactory.MovieDetailLevel1Parser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_TRC ParseTRC(XElement element)
		{
			return ParserFactory.TRCParser.Parse(element);
		}

		/// <summary>
		/// The method name has Setting in the singular while the factory member is
		/// OCIProtectionSettingsListParser; the result type is T_OCI_ProtectionSettingList.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_OCI_ProtectionSettingList ParseOCIProtectionSettingList(XElement element)
		{
			return ParserFactory.OCIProtectionSettingsListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_CategoryRef ParseCategoryRef(XElement element)
		{
			return ParserFactory.CategoryRefParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual GroupCategories ParseGroupCategories(XElement element)
		{
			return ParserFactory.GroupCategoriesParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ProtectionScheme ParseProtectionScheme(XElement element)
		{
			return ParserFactory.ProtectionSchemeParser.Parse(element);
		}

		/// <summary>
		/// Media distribution profiles return the TOP-prefixed container and item types through
		/// their own parsers.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_TOP_MediaDistributionProfilesList ParseMediaDistributionProfiles(XElement element)
		{
			return ParserFactory.MediaDistributionProfilesListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_TOP_MediaDistributionProfile ParseMediaDistributionProfile(XElement element)
		{
			return ParserFactory.MediaDistributionProfileParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_TOP_MediaTypeProfilesList ParseMediaTypeProfiles(XElement element)
		{
			return ParserFactory.TOP_MediaTypeProfilesListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_TOP_MediaTypeProfile ParseTopMediaTypeProfile(XElement element)
		{
			return ParserFactory.TOP_MediaTypeProfileParser.Parse(element);
		}

		/// <summary>
		/// ParseMovieListCommon(element, value) calls this method once per Movie child. An override
		/// here therefore changes the movies added by that overload, but not those built by
		/// ParseMovieList or ParseMovieListCommon(element).
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_Movie ParseMovie(XElement element)
		{
			return ParserFactory.MovieParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_Movie_DetailLevel2 ParseMovieDetailLevel2(XElement parent)
		{
			return ParserFactory.MovieDetailLevel2Parser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_Movie_DetailLevel3 ParseMovieDetailLevel3(XElement parent)
		{
			return ParserFactory.MovieDetailLevel3Parser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_Movie_DetailLevel4 ParseMovieDetailLevel4(XElement parent)
		{
			return ParserFactory.MovieDetailLevel4Parser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_Movie_DetailLevel5 ParseMovieDetailLevel5(XElement parent)
		{
			return ParserFactory.MovieDetailLevel5Parser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_Movie_DetailLevel100 ParseMovieDetailLevel100(XElement parent)
		{
			return ParserFactory.MovieDetailLevel100Parser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_TOP_MediaAssetsList ParseMediaAssets(XElement element)
		{
			return ParserFactory.MediaAssetsListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_TOP_MediaAsset ParseMediaAsset(XElement element)
		{
			return ParserFactory.MediaAssetParser.Parse(element);
		}


        /// <summary>
        /// The factory member is spelled VODPackageListParser, while the method and the result type
        /// use Vod.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
        public virtual VodPackageList ParseVodPackageList(XElement element)
        {
            return ParserFactory.VODPackageListParser.Parse(element);
        }


        /// <summary>
        /// Returns T_MovieList through MovieListParser, a separate type and parser from
        /// T_MovieListCommon below.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
        public virtual T_MovieList ParseMovieList(XElement element)
		{
			return ParserFactory.MovieListParser.Parse(element);
		}
		#endregion TOP
		#region doDeviceMgmt

		/// <summary>
		/// Passes an element and a child name to RegisteredDevicesParser and returns the
		/// T_RegisteredDeviceList container rather than a List.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_RegisteredDeviceList ParseRegisteredDeviceList(XElement element, string elementName)
		{
			return ParserFactory.RegisteredDevicesParser.Parse(element, elementName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_RegisteredDevice ParseRegisteredDevice(XElement element)
		{
			return ParserFactory.RegisteredDeviceParser.Parse(element);
		}

		/// <summary>
		/// XDeviceInfo, its sequence form and XDeviceInfoUpdate further down each go to their own
		/// factory parser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_XDeviceInfo ParseXDeviceInfo(XElement element)
		{
			return ParserFactory.XDeviceInfoParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_XDeviceInfoSequence ParseXDeviceInfoSequence(XElement element)
		{
			return ParserFactory.XDeviceInfoSequenceParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual DeviceMetrics ParseDeviceMetrics(XElement element)
		{
			return ParserFactory.DeviceMetricsParser.Parse(element);
		}

		/// <summary>
		/// Returns T_RegisteredTo[], an array like ParseUserAccountInfos; the single-item
		/// ParseRegisteredTo is not used to build it.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_RegisteredTo[] ParseRegisteredToList(XElement parent, string elementName)
		{
			return ParserFactory.RegisteredToListParser.Parse(parent, elementName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_RegisteredTo ParseRegisteredTo(XElement element)
		{
			return ParserFactory.RegisteredToParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_DeviceResource ParseDeviceResource(XElement element)
		{
			return ParserFactory.DeviceResourceParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Device_ref ParseDeviceReference(XElement element)
		{
			return ParserFactory.DeviceReferenceParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_STBProfile ParseSTBProfile(XElement element)
		{
			return ParserFactory.STBProfileParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_XDeviceInfoUpdate ParseXDeviceInfoUpdate(XElement element)
		{
			return ParserFactory.XDeviceInfoUpdateParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_XWebBasedInfoSequence ParseXWebBasedInfoSequence(XElement element)
		{
			return ParserFactory.XWebBasedInfoSequenceParser.Parse(element);
		}

		/// <summary>
		/// Returns a T_DeviceResources container from a parent and a child name;
		/// ParseDeviceResource above is the single-item form.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_DeviceResources ParseDeviceResources(XElement element, string elementName)
		{
			return ParserFactory.DeviceResourcesParser.Parse(element, elementName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_RegistrationExceptions ParseRegistrationExceptions(XElement element)
		{
			return ParserFactory.RegistrationExceptionsParser.Parse(element);
		}

		#endregion doDeviceMgmt

		#region ContentMetadataMgmt

		[System.Obsolete("2018/09/29: ")]
		public virtual T_RatingsList ParseRatingsList(XElement element)
		{
			return ParserFactory.T_RatingsListParser.Parse(element);
		}

		/// <summary>
		/// The content rating list and the single content rating go to ContentRatingListParser and
		/// ContentRatingParser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_ContentRatingList ParseContentRatingList(XElement element)
		{
			return ParserFactory.ContentRatingListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ContentRating ParseContentRating(XElement element)
		{
			return ParserFactory.ContentRatingParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual RatingDisplayName ParseRatingDisplayName(XElement element)
		{
			return ParserFactory.RatingDisplayNameParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Category ParseCategory(XElement element)
		{
			return ParserFactory.CategoryParser.Parse(element);
		}

		#endregion

		#region CallableDisplayMgmt

		/// <summary>
		/// Matches, incentive counters and program references are each read by one factory parser,
		/// with no logic in this class.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_Matches ParseMatches(XElement element)
		{
			return ParserFactory.MatchesParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual YourMatch ParseYourMatch(XElement element)
		{
			return ParserFactory.YourMatchParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_IncentiveCounters ParseIncentiveCounters(XElement element)
		{
			return ParserFactory.IncentiveCountersParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Counter ParseCounter(XElement element)
		{
			return ParserFactory.CounterParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Program_ref ParseProgramRef(XElement element)
		{
			return ParserFactory.ProgramRefParser.Parse(element);
		}

		#endregion

		#region doVideoMgmt

        /// <summary>
        /// Fills a T_MovieListCommon that the caller has already created instead of returning a new
        /// one. The caller keeps the object and sees the additions through its own reference.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
        public virtual void ParseMovieListCommon(XElement element, T_MovieListCommon value)
        {
            // A null element or a null target makes the call do nothing rather than throw, so a
            // caller may pass the result of Element(...) directly even when that child is absent.
            if (element != null && value != null)
            {
                // Takes only direct children named Movie with no namespace, in document order, and
                // runs each through the virtual ParseMovie. For three Movie children and one
                // Banner child, three parsed movies go to AddRange. Whatever ParseMovie returns,
                // null included, is passed along unfiltered.
                value.AddRange(element.Elements("Movie")
                    .Select(e => ParseMovie(e))
                    );
            }
        }

        /// <summary>
        /// Builds a new T_MovieListCommon through MovieListCommonParser. This overload goes neither
        /// through the overload above nor through ParseMovie, so the two can give different results
        /// when a subclass overrides ParseMovie.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
        public virtual T_MovieListCommon ParseMovieListCommon(XElement element)
        {
            return ParserFactory.MovieListCommonParser.Parse(element);
        }

		[System.Obsolete("2018/09/29: ")]
		public virtual CatchUpInfo ParseCatchUpInfo(XElement element)
		{
			return ParserFactory.CatchUpInfoParser.Parse(element);
		}

		/// <summary>
		/// The server list and the single server go to ServerListParser and ServerParser
		/// respectively.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_ServerList ParseServerList(XElement element)
		{
			return ParserFactory.ServerListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Server ParseServer(XElement element)
		{
			return ParserFactory.ServerParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Attribute ParseAttribute(XElement element)
		{
			return ParserFactory.AttributeParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual AllowedSize ParseAllowedSize(XElement element)
		{
			return ParserFactory.AllowedSizeParser.Parse(element);
		}

		/// <summary>
		/// The group list and the single group go to GroupListParser and GroupParser respectively.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual GroupList ParseGroupList(XElement element)
		{
			return ParserFactory.GroupListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Group ParseGroup(XElement element)
		{
			return ParserFactory.GroupParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Social ParseSocial(XElement element)
		{
			return ParserFactory.SocialParser.Parse(element);
		}

		/// <summary>
		/// Generic over the concrete social sender type. The constraint lets T be used as the type
		/// argument of SocialFromParser&lt;T&gt;: a BaseSocialFrom subtype with a public
		/// parameterless constructor.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T ParseSocialFrom<T>(XElement element) where T : BaseSocialFrom, new()
		{
			// Constructs a fresh SocialFromParser<T> on every call instead of taking one from
			// ParserFactory, so each T gets a parser without needing its own factory member.
			return new SocialFromParser<T>().Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Checkin_Item ParseCheckInItem(XElement element)
		{
			return ParserFactory.CheckInItemParser.Parse(element);
		}

		/// <summary>
		/// Takes an argument named parent, like the movie detail levels, and returns the
		/// G_SocialProgram group type.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual G_SocialProgram ParseSocialProgram(XElement parent)
		{
			return ParserFactory.SocialProgramParser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_SocialRating ParseSocialRating(XElement element)
		{
			return ParserFactory.SocialRatingParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_SocialReco_Item ParseSocialRecoItem(XElement element)
		{
			return ParserFactory.SocialRecoItemParser.Parse(element);
		}

		/// <summary>
		/// The display list and the display item go to DisplayListParser and DisplayItemParser
		/// respectively.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_DisplayList ParseDisplayList(XElement element)
		{
			return ParserFactory.DisplayListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_DisplayItem ParseDisplayItem(XElement element)
		{
			return ParserFactory.DisplayItemParser.Parse(element);
		}

		/// <summary>
		/// Title genes, gene references, gene definitions and translations each pair a container
		/// method with a single-item method, all backed by separate factory parsers.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_TitleGenesList ParseTitleGenesList(XElement element)
		{
			return ParserFactory.TitleGenesListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual TitleGene ParseTitleGene(XElement element)
		{
			return ParserFactory.TitleGeneParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_RecoTitle ParseRecoTitle(XElement parent)
		{
			return ParserFactory.RecoTitleParser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_GeneRefList ParseGeneRefList(XElement element)
		{
			return ParserFactory.GeneRefListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Gene_ref ParseGeneRef(XElement element)
		{
			return ParserFactory.GeneRefParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_GeneDefinitionList ParseGeneDefinitionList(XElement element)
		{
			return ParserFactory.GeneDefinitionListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Gene ParseGene(XElement element)
		{
			return ParserFactory.GeneParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Translations ParseTranslations(XElement element)
		{
			return ParserFactory.TranslationsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Translation ParseTranslation(XElement element)
		{
			return ParserFactory.TranslationParser.Parse(element);
		}

		#endregion doVideoMgmt

		#region doFavouritesMgmt

		/// <summary>
		/// Both favourites methods use the numbered 2 types; no other favourites parser is called
		/// from this class.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_OnTopFavourites2 ParseOnTopFavourites2(XElement element)
		{
			return ParserFactory.OnTopFavourites2Parser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Favourites2 ParseFavourites2(XElement element)
		{
			return ParserFactory.Favourites2Parser.Parse(element);
		}

		#endregion doFavouritesMgmt

		#region doChannelBrowsing


		/// <summary>
		/// Returns List&lt;T_Channel_ref&gt; from a parent and a child name; ParseChannelRef below
		/// handles one element and is not called by this method.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual List<T_Channel_ref> ParseChannelRefs(XElement parent, string elementName)
		{
			return ParserFactory.ChannelRefsParser.Parse(parent, elementName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Channel_ref ParseChannelRef(XElement element)
		{
			return ParserFactory.ChannelRefParser.Parse(element);
		}

		/// <summary>
		/// Batch limits come back as the T_BTABatchLimitsList container from
		/// BTABatchLimitsListParser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_BTABatchLimitsList ParseBTABatchLimitsList(XElement element)
		{
			return ParserFactory.BTABatchLimitsListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ChannelDisplayList ParseChannelDisplayList(XElement element)
		{
			return ParserFactory.ChannelDisplayListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ChannelNumber ParseChannelNumber(XElement element)
		{
			return ParserFactory.ChannelNumberParser.Parse(element);
		}

		/// <summary>
		/// Although its name carries _v410, this method returns T_Channels through ChannelsParser.
		/// The subscription methods further down are the ones with separate _v410 parsers and
		/// types.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_Channels ParseChannels_v410(XElement element)
		{
			return ParserFactory.ChannelsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ChannelList ParseChannelList(XElement element)
		{
			return ParserFactory.ChannelListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Channel ParseChannel(XElement element)
		{
			return ParserFactory.ChannelParser.Parse(element);
		}

		/// <summary>
		/// Returns a List of access URLs from a parent and a child name; ParseChannelAccessUrl
		/// handles a single element.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual List<T_ChannelAccessUrl> ParseChannelAccessUrls(XElement parent, string elementName)
		{
			return ParserFactory.ChannelAccessUrlsParser.Parse(parent, elementName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ChannelAccessUrl ParseChannelAccessUrl(XElement element)
		{
			return ParserFactory.ChannelAccessUrlParser.Parse(element);
		}

		/// <summary>
		/// Returns the multicast stream detail group type; the element is forwarded unchanged.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual G_ChannelStreamDetail_multicast ParseChannelStreamDetail_multicast(XElement element)
		{
			return ParserFactory.ChannelStreamDetail_multicastParser.Parse(element);
		}

		/// <summary>
		/// The plain and _v410 channel subscriptions use separate types and parsers for both the
		/// container and the single item, so the two versions are read independently.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_ChannelSubscriptions ParseChannelSubscriptions(XElement element)
		{
			return ParserFactory.ChannelSubscriptionsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ChannelSubscriptions_v410 ParseChannelSubscriptions_v410(XElement element)
		{
			return ParserFactory.ChannelSubscriptions_v410Parser.Parse(element);
		}

        [System.Obsolete("2018/09/29: ")]
        public virtual ChannelSubscription_v410 ParseChannelSubscription_v410(XElement element)
		{
			return ParserFactory.ChannelSubscription_v410Parser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual ChannelSubscription ParseChannelSubscription(XElement element)
		{
			return ParserFactory.ChannelSubscriptionParser.Parse(element);
		}

		/// <summary>
		/// Returns a List of location display channels from a parent and a child name; the
		/// single-item form follows.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual List<LocationDisplayChannel> ParseLocationDisplayChannels(XElement parent, string elementName)
		{
			return ParserFactory.LocationDisplayChannelsParser.Parse(parent, elementName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual LocationDisplayChannel ParseLocationDisplayChannel(XElement element)
		{
			return ParserFactory.LocationDisplayChannelParser.Parse(element);
		}

		#endregion doChannelBrowsing

		#region doWishListMgmt

		/// <summary>
		/// The wish list and the single wish item go to WishListParser and WishItemParser
		/// respectively.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_WishList ParseWishList(XElement element)
		{
			return ParserFactory.WishListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_WishItem ParseWishItem(XElement element)
		{
			return ParserFactory.WishItemParser.Parse(element);
		}
		#endregion doWishListMgmt

		#region ProgramBrowsing

		/// <summary>
		/// G_Airings and G_Airings2 take a parent element and return group types; ParseAirings in
		/// the BTA4XX region returns the different Airings type.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual G_Airings ParseG_Airings(XElement parent)
		{
			return ParserFactory.G_AiringsParser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_Airings2 ParseG_Airings2(XElement parent)
		{
			return ParserFactory.G_Airings2Parser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_Titles ParseG_Titles(XElement element)
		{
			return ParserFactory.G_TitlesParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_Titles2 ParseG_Titles2(XElement element)
		{
			return ParserFactory.G_Titles2Parser.Parse(element);
		}

		/// <summary>
		/// Ratings and average ratings are separate type families, each with its own container and
		/// item parser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_Ratings ParseRatings(XElement element)
		{
			return ParserFactory.RatingsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Rating ParseRating(XElement element)
		{
			return ParserFactory.RatingParser.Parse(element);
		}


		[System.Obsolete("2018/09/29: ")]
		public virtual T_AverageRatings ParseAverageRatings(XElement element)
		{
			return ParserFactory.AverageRatingsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_AverageRating ParseAverageRating(XElement element)
		{
			return ParserFactory.AverageRatingParser.Parse(element);
		}

		/// <summary>
		/// Delta EPG availability and full EPG availability each have a list and an item method;
		/// ParseAvailableChannelEPG covers the per-channel type.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_AvailableDeltaEPGList ParseAvailableDeltaEPGList(XElement element)
		{
			return ParserFactory.AvailableDeltaEPGListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_AvailableDeltaEPG ParseAvailableDeltaEPG(XElement element)
		{
			return ParserFactory.AvailableDeltaEPGParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_AvailableEPGList ParseAvailableEPGList(XElement element)
		{
			return ParserFactory.AvailableEPGListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_AvailableEPG ParseAvailableEPG(XElement element)
		{
			return ParserFactory.AvailableEPGParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_AvailableChannelEPG ParseAvailableChannelEPG(XElement element)
		{
			return ParserFactory.AvailableChannelEPGParser.Parse(element);
		}

		#endregion ProgramBrowsing

		#region RentalHistoryMgmt

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Rented ParseRented(XElement element)
		{
			return ParserFactory.RentedParser.Parse(element);
		}

		/// <summary>
		/// Returns a List&lt;T_RentedItem&gt; from a parent and a child name; ParseRentedItem is
		/// the single-item form, and ParseRented the container.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual List<T_RentedItem> ParseRentedItems(XElement parent, string elementName)
		{
			return ParserFactory.RentedItemsParser.Parse(parent, elementName);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_RentedItem ParseRentedItem(XElement element)
		{
			return ParserFactory.RentedItemParser.Parse(element);
		}

		/// <summary>
		/// Rented movie and rented Ppv entries are group types, each read by its own parser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual G_RentedMovie ParseRentedMovie(XElement parent)
		{
			return ParserFactory.RentedMovieParser.Parse(parent);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual G_RentedPpv ParseRentedPpv(XElement element)
		{
			return ParserFactory.RentedPpvParser.Parse(element);
		}

		#endregion RentalHistoryMgmt

		#region BTA4XXPart

		/// <summary>
		/// Airing lists and extended program schedules exist in a first form and a v2 form, each
		/// with its own result type and factory parser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_AiringList ParseAiringList(XElement element)
		{
			return ParserFactory.AiringListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ExtendedProgramSchedule ParseExtendedProgramSchedule(XElement element)
		{
			return ParserFactory.ExtendedProgramScheduleParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_AiringDelta ParseAiringDelta(XElement element)
		{
			return ParserFactory.AiringDeltaParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_AiringListv2 ParseAiringList2(XElement element)
		{
			return ParserFactory.AiringList2Parser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ExtendedProgramSchedulev2 ParseExtendedProgramSchedulev2(XElement element)
		{
			return ParserFactory.ExtendedProgramSchedulev2Parser.Parse(element);
		}

		/// <summary>
		/// The pricing container and the single price go to PricingParser and PriceParser
		/// respectively.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_Pricing ParsePricing(XElement element)
		{
			return ParserFactory.PricingParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Price ParsePrice(XElement element)
		{
			return ParserFactory.PriceParser.Parse(element);
		}

		/// <summary>
		/// Always reads through ProgramListLevel1Parser; no parameter selects another level.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_ProgramList ParseProgramList(XElement element)
		{
			return ParserFactory.ProgramListLevel1Parser.Parse(element);
		}

		/// <summary>
		/// Likewise fixed to ProgramLevel1Parser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_Program ParseProgram(XElement element)
		{
			return ParserFactory.ProgramLevel1Parser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Airings ParseAirings(XElement element)
		{
			return ParserFactory.AiringsParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual Airing ParseAiring(XElement element)
		{
			return ParserFactory.AiringParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Activated ParseActivated(XElement element)
		{
			return ParserFactory.ActivatedParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_ActivatedItem ParseActivatedItem(XElement element)
		{
			return ParserFactory.ActivatedItemParser.Parse(element);
		}

        /// <summary>
        /// Named ParseActivation, but it returns T_ActivationResponse through
        /// ActivationResponseParser.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
        public virtual T_ActivationResponse ParseActivation(XElement element)
		{
			return ParserFactory.ActivationResponseParser.Parse(element);
		}

		/// <summary>
		/// The only public web access method. The group, content display, package and rental item
		/// methods below are private and non-virtual, so subclasses cannot replace them.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_WebAccess ParseWebAccess(XElement element)
		{
			return ParserFactory.WebAccessParser.Parse(element);
		}

		[Obsolete("2018/09/29: ")]
		WebAccessGroup ParseWebAccessGroup(XElement element)
		{
			return ParserFactory.WebAccessGroupParser.Parse(element);
		}

		[Obsolete("2018/09/29: ")]
		ContentDisplay ParseWebAccessContentDisplay(XElement element)
		{
			return ParserFactory.ContentDisplayParser.Parse(element);
		}

		[Obsolete("2018/09/29: ")]
		WebAccessPackage ParseWebAccessPackage(XElement element)
		{
			return ParserFactory.WebAccessPackageParser.Parse(element);
		}

		/// <summary>
		/// The web access rental item container and the single item go to separate factory parsers.
		/// </summary>
		[Obsolete("2018/09/29: ")]
		WebAccessRentalItems ParseWebAccessRentalItems(XElement element)
		{
			return ParserFactory.WebAccessRentalItemsParser.Parse(element);
		}

		[Obsolete("2018/09/29: ")]
		WebAccessRentalItem ParseWebAccessRentalItem(XElement element)
		{
			return ParserFactory.WebAccessRentalItemParser.Parse(element);
		}

		#endregion BTA4XXPart

		#region BTA5XXPart/SeriesInformationMgmt

		/// <summary>
		/// Series episodes take a parent element and return the G_SeriesEpisode group type.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual G_SeriesEpisode ParseG_SeriesEpisode(XElement parent)
		{
			return ParserFactory.G_SeriesEpisodeParser.Parse(parent);
		}


		/// <summary>
		/// Named for series recording lists, but it returns T_Serieslist through
		/// SeriesRecordingListParser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_Serieslist ParseSeriesRecordingList(XElement element)
		{
			return ParserFactory.SeriesRecordingListParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_SeriesMetadata ParseSeriesMetadata(XElement element)
		{
			return ParserFactory.SeriesMetadataParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Series ParseSeries(XElement element)
		{
			return ParserFactory.SeriesParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Episodes ParseEpisodes(XElement element)
		{
			return ParserFactory.EpisodesParser.Parse(element);
		}

		/// <summary>
		/// Delete requests for whole series and for episodes go to DeleteSeriesParser and
		/// DeleteEpisodesParser respectively.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual DeleteSeries ParseDeleteSeries(XElement element)
		{
			return ParserFactory.DeleteSeriesParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual DeleteEpisodes ParseDeleteEpisodes(XElement element)
		{
			return ParserFactory.DeleteEpisodesParser.Parse(element);
		}

		#endregion BTA5XXPart/SeriesInformationMgmt

		#region BTA5XXPart/RecordingMgmt

		/// <summary>
		/// Recording selection, recording history, single recordings and PvrAsset each go to their
		/// own factory parser.
		/// </summary>
		[System.Obsolete("2018/09/29: ")]
		public virtual T_RecordingSelect ParseRecordingSelect(XElement element)
		{
			return ParserFactory.RecordingSelectParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_RecordingHistory ParseRecordingHistory(XElement element)
		{
			return ParserFactory.RecordingHistoryParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_Recording ParseRecording(XElement element)
		{
			return ParserFactory.RecordingParser.Parse(element);
		}

		[System.Obsolete("2018/09/29: ")]
		public virtual T_PvrAsset ParsePvrAsset(XElement element)
		{
			return ParserFactory.PvrAssetParser.Parse(element);
		}

        /// <summary>
        /// Names the factory by its full namespace, Bellelin.BTA.Parsers.ParserFactory, while the
        /// other methods use the short name.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
        public virtual MTP ParseMTP(XElement element)
        {
            return Bellelin.BTA.Parsers.ParserFactory.MTPParser.Parse(element);
        }

        /// <summary>
        /// As in every forwarding method here, any exception or null result from
        /// RecordingResponseParser reaches the caller unchanged.
        /// </summary>
        [System.Obsolete("2018/09/29: ")]
		public virtual T_RecordingResponse ParseRecordingResponse(XElement element)
		{
			return ParserFactory.RecordingResponseParser.Parse(element);
		}

		#endregion BTA5XXPart/RecordingMgmt

		#endregion IBTAResponseParser
	}
}

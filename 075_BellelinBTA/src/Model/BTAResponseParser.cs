/*
 * Turns the elements of a BTAResponse XML reply into model objects by handing each one to a
 * dedicated parser taken from ParserFactory, so this class keeps no fields and does no conversion
 * of its own. IsBTAResponse checks the document root, and ParseError reads an error from the whole
 * document. Every other method takes either one XElement or a parent plus a child name, and
 * returns whatever the matching factory parser builds. Methods do not call one another, with one
 * exception: the filling overload of ParseMovieListCommon sends each Movie child through the
 * virtual ParseMovie. Overriding a method therefore changes only the calls made through that
 * method. No call order is needed because nothing here is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// The type keeps no fields and builds nothing directly. Every public method is virtual, so a
    /// subclass can replace a single mapping while inheriting the rest. Because this Obsolete
    /// attribute sits on the class, each use of the type raises a compiler warning.
    /// </summary>
    [Obsolete("2018/09/29: ")]
    
    public class BTAResponseParser : IBTAResponseParser
    {

        /// <summary>
        /// The body is empty. Because of Conditional("DEBUG"), the compiler removes every call to
        /// this method, including evaluation of its arguments, from builds where DEBUG is not
        /// defined. The method returns void, which that attribute requires.
        /// </summary>
        [Conditional("DEBUG")]
        private void NotifyUnhandledProperty(object modelObject, string propertyName, string propertyValue)
        {
        }

        /// <summary>
        /// Accepts a document only when the document is present, it has a root, and the root name
        /// matches. The string converts implicitly to an XName with an empty namespace. A
        /// BTAResponse root declared inside a default XML namespace therefore does not match.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual bool IsBTAResponse(XDocument doc)
        {
            // The && chain stops at the first failing test, so a null document or a document
            // without a root yields false instead of throwing. Examples: <BTAResponse/> gives
            // true, <Error/> gives false, and null gives false.
            return doc != null && doc.Root != null && doc.Root.Name == "BTAResponse";
        }

        /// <summary>
        /// Takes the whole XDocument rather than an element, so it can run on a reply before any
        /// element has been picked out. The error parser alone decides what comes back when the
        /// document holds no error.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Error ParseError(XDocument document)
        {
            return ParserFactory.ErrorParser.Parse(document);
        }


        /// <summary>
        /// This is the only method here that reaches its parser through an interface cast.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_GeoLocate ParseGeoLocate(XElement parent, string elementName)
        {
            // The cast selects the IFilteringParser<XElement, T_GeoLocate, string> view of the
            // factory object, which exposes the two-argument Parse taking the child name as a
            // filter. If the object does not implement that interface, the cast throws
            // InvalidCastException before any parsing.
            return ((IFilteringParser<XElement, T_GeoLocate, string>)ParserFactory.GeoLocateParser).Parse(parent, elementName);
        }

        /// <summary>
        /// Private and non-virtual, so a subclass cannot swap date handling through this class. The
        /// string goes straight to the date parser, and that parser's result or exception comes
        /// back unchanged.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        private DateTime ParseBTADate(string value)
        {
            return ParserFactory.DateParser.Parse(value);
        }

        /// <summary>
        /// Returns an array, while most collection methods here return List&lt;T&gt;. Both the
        /// parent and the child name are passed on, so the search for matching children happens
        /// inside the factory parser, not in this method.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_UserAccountInfo[] ParseUserAccountInfos(XElement parent, string elementName)
        {
            return ParserFactory.UserAccountInfosParser.Parse(parent, elementName);
        }

        /// <summary>
        /// Single-item counterpart of ParseUserAccountInfos. The caller must already hold the
        /// element itself, and no check of its name is made here.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_UserAccountInfo ParseUserAccountInfo(XElement element)
        {
            return ParserFactory.UserAccountInfoParser.Parse(element);
        }

        /// <summary>
        /// Produces a List&lt;string&gt; of plain values rather than model objects. Locating the
        /// named children under the parent is left to the factory parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual List<string> ParseRelationTypes(XElement parent, string elementName)
        {
            return ParserFactory.RelationTypesParser.Parse(parent, elementName);
        }

        /// <summary>
        /// Collection form of ParseItemSubscribedPackageType below. It uses its own list parser and
        /// does not call the single-item method of this class, so an override of that method does
        /// not affect this one.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual List<T_ItemSubscribedPackageType> ParseItemSubscribedPackageTypes(XElement parent, string elementName)
        {
            return ParserFactory.ItemSubscribedPackageTypesParser.Parse(parent, elementName);
        }

        /// <summary>
        /// Maps one already-selected element. A null element is forwarded unchanged, because this
        /// method adds no check of its own.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ItemSubscribedPackageType ParseItemSubscribedPackageType(XElement element)
        {
            return ParserFactory.ItemSubscribedPackageTypeParser.Parse(element);
        }

        /// <summary>
        /// Takes a parent and a child name like the other list methods, and returns a
        /// List&lt;T_PackageItemType&gt; built entirely by the factory parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual List<T_PackageItemType> ParsePackageItemTypes(XElement parent, string elementName)
        {
            return ParserFactory.PackageItemTypesParser.Parse(parent, elementName);
        }

        /// <summary>
        /// The return type is ItemSubtypes, which has no T_ prefix; the result is passed through
        /// exactly as the factory parser gives it.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual ItemSubtypes ParseItemSubTypes(XElement element)
        {
            return ParserFactory.ItemSubTypesParser.Parse(element);
        }

        /// <summary>
        /// Forwards one account element to its parser. Whether a missing child produces null or an
        /// empty object is decided by the parser, not here.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AccountInfo ParseAccountInfo(XElement element)
        {
            return ParserFactory.AccountInfoParser.Parse(element);
        }

        /// <summary>
        /// Container-level method. Single fields are mapped by ParseUserDefinedField, which this
        /// method does not call.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_UserDefinedFields ParseUserDefinedFields(XElement element)
        {
            return ParserFactory.UserDefinedFieldsParser.Parse(element);
        }

        /// <summary>
        /// Maps one user-defined field element. Overriding it has no effect on
        /// ParseUserDefinedFields, which goes to its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual UserDefinedField ParseUserDefinedField(XElement element)
        {
            return ParserFactory.UserDefinedFieldParser.Parse(element);
        }

        /// <summary>
        /// Pure pass-through to the usage parser. The element is not inspected here.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Usage ParseUsage(XElement element)
        {
            return ParserFactory.UsageParser.Parse(element);
        }

        /// <summary>
        /// Pure pass-through to the rule parser. The element is not inspected here.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual UdfRule ParseUdfRule(XElement element)
        {
            return ParserFactory.UdfRuleParser.Parse(element);
        }

        /// <summary>
        /// Uses RatingsListParser and returns RatingsList. ParseRatingsList further down instead
        /// uses T_RatingsListParser and returns T_RatingsList, so the two are separate parsers and
        /// separate types despite their similar names.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual RatingsList ParseAccountRatingsList(XElement element)
        {
            return ParserFactory.RatingsListParser.Parse(element);
        }

        /// <summary>
        /// Maps one rating-information element. Its list containers are handled by other parsers,
        /// not by calls to this method.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RatingInformation ParseRatingInformation(XElement element)
        {
            return ParserFactory.RatingInformationParser.Parse(element);
        }

        /// <summary>
        /// The second argument, childName, is forwarded together with the element, so the list
        /// parser both finds the named children and maps them.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual List<Resource> ParseResourceList(XElement element, string childName)
        {
            return ParserFactory.ResourceListParser.Parse(element, childName);
        }

        /// <summary>
        /// Single-resource form. ParseResourceList does not route through it, so overriding this
        /// changes only direct callers.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Resource ParseResource(XElement element)
        {
            return ParserFactory.ResourceParser.Parse(element);
        }

        /// <summary>
        /// Poster container. Individual posters come from ParseVODCategoryPoster only when a caller
        /// invokes that method directly.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_VODCategoryPosters ParseVODCategoryPosters(XElement element)
        {
            return ParserFactory.VODCategoryPostersParser.Parse(element);
        }

        /// <summary>
        /// Maps one poster element as given. The element's name is not checked.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_VODCategoryPoster ParseVODCategoryPoster(XElement element)
        {
            return ParserFactory.VODCategoryPosterParser.Parse(element);
        }

        /// <summary>
        /// Sort-options container, built by its own list parser without calling
        /// ParseVODCategorySortOption.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_VODCategorySortOptions ParseVODCategorySortOptions(XElement element)
        {
            return ParserFactory.VODCategorySortOptionsParser.Parse(element);
        }

        /// <summary>
        /// Maps one sort-option element. It is independent of the container method above.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_VODCategorySortOption ParseVODCategorySortOption(XElement element)
        {
            return ParserFactory.VODCategorySortOptionParser.Parse(element);
        }

        /// <summary>
        /// Maps one extended-rating list entry. ParseExtendedRatingList further down uses a
        /// different parser and returns the whole list type.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ExtendedRatingListEntry ParseExtendedRatingListEntry(XElement element)
        {
            return ParserFactory.ExtendedRatingListEntryParser.Parse(element);
        }

        /// <summary>
        /// Returns OCITypesCommonExtendedRating directly from its parser. This method adds no
        /// conversion.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual OCITypesCommonExtendedRating ParseOCITypesCommonExtendedRating(XElement element)
        {
            return ParserFactory.OCITypesCommonExtendedRatingParser.Parse(element);
        }

        /// <summary>
        /// Uses G_AiringDeltaParser and returns G_AiringDelta. ParseAiringDelta further down uses
        /// AiringDeltaParser and returns T_AiringDelta; choose the method by the type the caller
        /// needs.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_AiringDelta ParseG_AiringDelta(XElement element)
        {
            return ParserFactory.G_AiringDeltaParser.Parse(element);
        }

        /// <summary>
        /// Maps a delta EPG element. The available-delta listings come from
        /// ParseAvailableDeltaEPGList instead.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_DeltaEPG ParseDeltaEPG(XElement element)
        {
            return ParserFactory.DeltaEPGParser.Parse(element);
        }

        /// <summary>
        /// Pass-through for a parent-document update element. The factory parser builds the result.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ParentDocumentUpdate ParseParentDocumentUpdate(XElement element)
        {
            return ParserFactory.ParentDocumentUpdateParser.Parse(element);
        }

        /// <summary>
        /// Pass-through for an EPG meta element. The factory parser builds the result.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_EPGMeta ParseEPGMeta(XElement element)
        {
            return ParserFactory.EPGMetaParser.Parse(element);
        }

        /// <summary>
        /// Both branches return the same type, so the flag changes only which parser reads the
        /// element, not the shape of the result.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_PIPEDSCHEDULE_DetailLeveled ParsePIPEDSCHEDULE_DetailLeveled(XElement element, bool isProgramInfo)
        {
            // The flag picks the parser. For example, isProgramInfo true uses
            // PipedScheduleProgram_DetailLeveledParser, and false uses
            // PipedScheduleSchedule_DetailLeveledParser. The chosen parser then gets the same
            // element.
            return (isProgramInfo ? ParserFactory.PipedScheduleProgram_DetailLeveledParser : ParserFactory.PipedScheduleSchedule_DetailLeveledParser).Parse(element);
        }

        /// <summary>
        /// Maps a VOD category type element. Nothing is merged with other category methods.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_VODCategoryType ParseVODCategoryType(XElement element)
        {
            return ParserFactory.VODCategoryTypeParser.Parse(element);
        }

        /// <summary>
        /// Details container. It does not call ParseVODCategoryDetail for its entries.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_VODCategoryDetails ParseVODCategoryDetails(XElement element)
        {
            return ParserFactory.VODCategoryDetailsParser.Parse(element);
        }

        /// <summary>
        /// Maps one detail entry as handed in by the caller.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_VODCategoryDetail ParseVODCategoryDetail(XElement element)
        {
            return ParserFactory.VODCategoryDetailParser.Parse(element);
        }

        /// <summary>
        /// Returns CategoryRating from its own parser. It is unrelated to the account and content
        /// rating lists elsewhere in this class.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual CategoryRating ParseCategoryRating(XElement element)
        {
            return ParserFactory.CategoryRatingParser.Parse(element);
        }

        /// <summary>
        /// Maps an upselling element. The package names within it can be read separately through
        /// ParseUpsellablePackages.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Upselling ParseUpselling(XElement element)
        {
            return ParserFactory.UpsellingParser.Parse(element);
        }

        /// <summary>
        /// Like ParseRelationTypes, this returns plain strings found by the parser under the named
        /// child of the parent.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual List<string> ParseUpsellablePackages(XElement parent, string elementName)
        {
            return ParserFactory.UpsellablePackagesParser.Parse(parent, elementName);
        }

        /// <summary>
        /// The parameter is named parentElement, but it is forwarded unchanged like any other
        /// element. No child lookup happens here.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual RentalItems ParseRentalItems(XElement parentElement)
        {
            return ParserFactory.RentalItemsParser.Parse(parentElement);
        }

        /// <summary>
        /// Maps one rental item. ParseRentalItems does not route through this method.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RentalItem ParseT_RentalItem(XElement element)
        {
            return ParserFactory.T_RentalItemParser.Parse(element);
        }

        /// <summary>
        /// Whole extended-rating list, built without calling ParseExtendedRatingListEntry.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual ExtendedRatingsList ParseExtendedRatingList(XElement element)
        {
            return ParserFactory.ExtendedRatingsListParser.Parse(element);
        }

        /// <summary>
        /// MDP container parser. ParseMDP handles a single entry only when called directly.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_MDPs ParseMDPs(XElement element)
        {
            return ParserFactory.MDPsParser.Parse(element);
        }

        /// <summary>
        /// Maps one MDP element as given.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_MDP ParseMDP(XElement element)
        {
            return ParserFactory.MDPParser.Parse(element);
        }

        /// <summary>
        /// Each movie detail level 0 to 5 and 100 has its own parser and return type. Requesting
        /// one level never falls back to another, so the caller must pick the level that matches
        /// the reply.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_Movie_DetailLevel0 ParseMovieDetailLevel0(XElement parent)
        {
            return ParserFactory.MovieDetailLevel0Parser.Parse(parent);
        }

        /// <summary>
        /// Level 1 of the movie detail family. It takes the parent element unchanged.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_Movie_DetailLevel1 ParseMovieDetailLevel1(XElement parent)
        {
            return ParserFactory.MovieDetailLevel1Parser.Parse(parent);
        }

        /// <summary>
        /// Pass-through for the TRC element. The factory parser builds the result.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_TRC ParseTRC(XElement element)
        {
            return ParserFactory.TRCParser.Parse(element);
        }

        /// <summary>
        /// The factory member is named OCIProtectionSettingsListParser, and its result is returned
        /// unchanged as T_OCI_ProtectionSettingList.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_OCI_ProtectionSettingList ParseOCIProtectionSettingList(XElement element)
        {
            return ParserFactory.OCIProtectionSettingsListParser.Parse(element);
        }

        /// <summary>
        /// Maps one category reference. The full category is read separately by ParseCategory.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_CategoryRef ParseCategoryRef(XElement element)
        {
            return ParserFactory.CategoryRefParser.Parse(element);
        }

        /// <summary>
        /// Pass-through for group categories. The parser builds the whole object.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual GroupCategories ParseGroupCategories(XElement element)
        {
            return ParserFactory.GroupCategoriesParser.Parse(element);
        }

        /// <summary>
        /// Maps a protection scheme element as given.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ProtectionScheme ParseProtectionScheme(XElement element)
        {
            return ParserFactory.ProtectionSchemeParser.Parse(element);
        }

        /// <summary>
        /// This TOP_ media distribution profile list is separate from the non-TOP profile types
        /// handled near ParseMediaTypeProfilesList.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_TOP_MediaDistributionProfilesList ParseMediaDistributionProfiles(XElement element)
        {
            return ParserFactory.TopMediaDistributionProfilesListParser.Parse(element);
        }

        /// <summary>
        /// Maps one TOP_ media distribution profile. The list method above does not call it.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_TOP_MediaDistributionProfile ParseMediaDistributionProfile(XElement element)
        {
            return ParserFactory.TopMediaDistributionProfileParser.Parse(element);
        }

        /// <summary>
        /// ParseMediaTypeProfiles returns the TOP_ list type. ParseMediaTypeProfilesList further
        /// down returns the plain T_MediaTypeProfilesList from a different parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_TOP_MediaTypeProfilesList ParseMediaTypeProfiles(XElement element)
        {
            return ParserFactory.TOP_MediaTypeProfilesListParser.Parse(element);
        }

        /// <summary>
        /// Maps one TOP_ media type profile. Despite the similar name, it is not
        /// ParseMediaTypeProfile.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_TOP_MediaTypeProfile ParseTopMediaTypeProfile(XElement element)
        {
            return ParserFactory.TOP_MediaTypeProfileParser.Parse(element);
        }

        /// <summary>
        /// ParseMovie is also what the filling overload of ParseMovieListCommon calls for each
        /// Movie child. Overriding it therefore changes that overload too, not only direct callers.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Movie ParseMovie(XElement element)
        {
            return ParserFactory.MovieParser.Parse(element);
        }

        /// <summary>
        /// Level 2 of the movie detail family. Like the other levels, it forwards its parent
        /// without reading it.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_Movie_DetailLevel2 ParseMovieDetailLevel2(XElement parent)
        {
            return ParserFactory.MovieDetailLevel2Parser.Parse(parent);
        }

        /// <summary>
        /// Level 3 of the movie detail family, with its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_Movie_DetailLevel3 ParseMovieDetailLevel3(XElement parent)
        {
            return ParserFactory.MovieDetailLevel3Parser.Parse(parent);
        }

        /// <summary>
        /// Level 4 of the movie detail family, with its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_Movie_DetailLevel4 ParseMovieDetailLevel4(XElement parent)
        {
            return ParserFactory.MovieDetailLevel4Parser.Parse(parent);
        }

        /// <summary>
        /// Level 5 of the movie detail family, with its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_Movie_DetailLevel5 ParseMovieDetailLevel5(XElement parent)
        {
            return ParserFactory.MovieDetailLevel5Parser.Parse(parent);
        }

        /// <summary>
        /// Level 100 is not part of the 0 to 5 run, but it follows the same pattern: a separate
        /// parser and return type.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_Movie_DetailLevel100 ParseMovieDetailLevel100(XElement parent)
        {
            return ParserFactory.MovieDetailLevel100Parser.Parse(parent);
        }

        /// <summary>
        /// Media asset list container, built by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_TOP_MediaAssetsList ParseMediaAssets(XElement element)
        {
            return ParserFactory.MediaAssetsListParser.Parse(element);
        }

        /// <summary>
        /// Maps one media asset. The list method above does not route through it.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_TOP_MediaAsset ParseMediaAsset(XElement element)
        {
            return ParserFactory.MediaAssetParser.Parse(element);
        }

        /// <summary>
        /// The factory member is VODPackageListParser, and the result type is VodPackageList. This
        /// method only forwards between them.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual VodPackageList ParseVodPackageList(XElement element)
        {
            return ParserFactory.VODPackageListParser.Parse(element);
        }

        /// <summary>
        /// Returns T_MovieList from its own parser. This is separate from both ParseMovieListCommon
        /// overloads.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_MovieList ParseMovieList(XElement element)
        {
            return ParserFactory.MovieListParser.Parse(element);
        }

        /// <summary>
        /// The first argument is named element but is treated as the parent. It and elementName
        /// both go to the parser, which finds the device list.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RegisteredDeviceList ParseRegisteredDeviceList(XElement element, string elementName)
        {
            return ParserFactory.RegisteredDevicesParser.Parse(element, elementName);
        }

        /// <summary>
        /// Maps one registered device element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RegisteredDevice ParseRegisteredDevice(XElement element)
        {
            return ParserFactory.RegisteredDeviceParser.Parse(element);
        }

        /// <summary>
        /// Pass-through for device info. Its sequence form is ParseXDeviceInfoSequence.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_XDeviceInfo ParseXDeviceInfo(XElement element)
        {
            return ParserFactory.XDeviceInfoParser.Parse(element);
        }

        /// <summary>
        /// Maps the device info sequence group with its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_XDeviceInfoSequence ParseXDeviceInfoSequence(XElement element)
        {
            return ParserFactory.XDeviceInfoSequenceParser.Parse(element);
        }

        /// <summary>
        /// Pass-through for device metrics. The element is not inspected here.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual DeviceMetrics ParseDeviceMetrics(XElement element)
        {
            return ParserFactory.DeviceMetricsParser.Parse(element);
        }

        /// <summary>
        /// Like ParseUserAccountInfos, this returns an array rather than a List, built from the
        /// named children of the parent.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RegisteredTo[] ParseRegisteredToList(XElement parent, string elementName)
        {
            return ParserFactory.RegisteredToListParser.Parse(parent, elementName);
        }

        /// <summary>
        /// Maps one registered-to element. The array method above does not call it.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RegisteredTo ParseRegisteredTo(XElement element)
        {
            return ParserFactory.RegisteredToParser.Parse(element);
        }

        /// <summary>
        /// Maps one device resource. ParseDeviceResources does not use this method.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_DeviceResource ParseDeviceResource(XElement element)
        {
            return ParserFactory.DeviceResourceParser.Parse(element);
        }

        /// <summary>
        /// Device reference element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Device_ref ParseDeviceReference(XElement element)
        {
            return ParserFactory.DeviceReferenceParser.Parse(element);
        }

        /// <summary>
        /// STB profile element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_STBProfile ParseSTBProfile(XElement element)
        {
            return ParserFactory.STBProfileParser.Parse(element);
        }

        /// <summary>
        /// Device info update. This is separate from ParseXDeviceInfo and from
        /// ParseXDeviceInfoSequence.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_XDeviceInfoUpdate ParseXDeviceInfoUpdate(XElement element)
        {
            return ParserFactory.XDeviceInfoUpdateParser.Parse(element);
        }

        /// <summary>
        /// Web-based info sequence group mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_XWebBasedInfoSequence ParseXWebBasedInfoSequence(XElement element)
        {
            return ParserFactory.XWebBasedInfoSequenceParser.Parse(element);
        }

        /// <summary>
        /// Unlike the other parent-plus-name methods, this one finds the child itself and passes
        /// only that child to the parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_DeviceResources ParseDeviceResources(XElement element, string elementName)
        {
            // The ?. makes a null element pass null to the parser instead of throwing. Element
            // returns only the first direct child with that name, or null if there is none. For
            // example, two matching children mean only the first is parsed.
            return ParserFactory.DeviceResourcesParser.Parse(element?.Element(elementName));
        }

        /// <summary>
        /// Registration exceptions mapped by their own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RegistrationExceptions ParseRegistrationExceptions(XElement element)
        {
            return ParserFactory.RegistrationExceptionsParser.Parse(element);
        }

        /// <summary>
        /// Uses T_RatingsListParser. It is distinct from ParseAccountRatingsList, which returns
        /// RatingsList.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RatingsList ParseRatingsList(XElement element)
        {
            return ParserFactory.T_RatingsListParser.Parse(element);
        }

        /// <summary>
        /// Content rating list container. Entries come from ParseContentRating only when called
        /// directly.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ContentRatingList ParseContentRatingList(XElement element)
        {
            return ParserFactory.ContentRatingListParser.Parse(element);
        }

        /// <summary>
        /// Maps one content rating element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ContentRating ParseContentRating(XElement element)
        {
            return ParserFactory.ContentRatingParser.Parse(element);
        }

        /// <summary>
        /// Maps a rating display name element as given.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual RatingDisplayName ParseRatingDisplayName(XElement element)
        {
            return ParserFactory.RatingDisplayNameParser.Parse(element);
        }

        /// <summary>
        /// Maps a full category element. References to categories go through ParseCategoryRef
        /// instead.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Category ParseCategory(XElement element)
        {
            return ParserFactory.CategoryParser.Parse(element);
        }

        /// <summary>
        /// Matches container mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Matches ParseMatches(XElement element)
        {
            return ParserFactory.MatchesParser.Parse(element);
        }

        /// <summary>
        /// Maps one YourMatch element. ParseMatches does not call it.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual YourMatch ParseYourMatch(XElement element)
        {
            return ParserFactory.YourMatchParser.Parse(element);
        }

        /// <summary>
        /// Incentive counter container. Single counters go through ParseCounter.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_IncentiveCounters ParseIncentiveCounters(XElement element)
        {
            return ParserFactory.IncentiveCountersParser.Parse(element);
        }

        /// <summary>
        /// Maps one counter element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Counter ParseCounter(XElement element)
        {
            return ParserFactory.CounterParser.Parse(element);
        }

        /// <summary>
        /// Maps a program reference element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Program_ref ParseProgramRef(XElement element)
        {
            return ParserFactory.ProgramRefParser.Parse(element);
        }

        /// <summary>
        /// Fills a list the caller already owns rather than creating one, so items are appended to
        /// whatever the list already holds. Calling it twice with the same element adds each movie
        /// twice.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual void ParseMovieListCommon(XElement element, T_MovieListCommon value)
        {
            // If either argument is null, the method returns without doing anything and without
            // throwing.
            if (element != null && value != null)
            {
                // Only direct children named Movie with no namespace are taken. Each one goes
                // through the virtual ParseMovie, and AddRange runs the lazy Select. For example,
                // three Movie children and one other child add three items.
                value.AddRange(element.Elements("Movie").Select(e => ParseMovie(e)));
            }
        }

        /// <summary>
        /// This overload gets a new object from the factory parser. It does not go through
        /// ParseMovie in this class, so an override of ParseMovie does not affect it.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_MovieListCommon ParseMovieListCommon(XElement element)
        {
            return ParserFactory.MovieListCommonParser.Parse(element);
        }

        /// <summary>
        /// Catch-up info element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual CatchUpInfo ParseCatchUpInfo(XElement element)
        {
            return ParserFactory.CatchUpInfoParser.Parse(element);
        }

        /// <summary>
        /// Server list container. Single entries are mapped by ParseServer only when called
        /// directly.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ServerList ParseServerList(XElement element)
        {
            return ParserFactory.ServerListParser.Parse(element);
        }

        /// <summary>
        /// Maps one server element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Server ParseServer(XElement element)
        {
            return ParserFactory.ServerParser.Parse(element);
        }

        /// <summary>
        /// Returns this model's Attribute type, resolved by the compiler from the namespaces in
        /// scope; the factory parser determines which type that is.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Attribute ParseAttribute(XElement element)
        {
            return ParserFactory.AttributeParser.Parse(element);
        }

        /// <summary>
        /// Allowed size element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual AllowedSize ParseAllowedSize(XElement element)
        {
            return ParserFactory.AllowedSizeParser.Parse(element);
        }

        /// <summary>
        /// Group list container. ParseGroup handles a single group.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual GroupList ParseGroupList(XElement element)
        {
            return ParserFactory.GroupListParser.Parse(element);
        }

        /// <summary>
        /// Maps one group element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Group ParseGroup(XElement element)
        {
            return ParserFactory.GroupParser.Parse(element);
        }

        /// <summary>
        /// Social container mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Social ParseSocial(XElement element)
        {
            return ParserFactory.SocialParser.Parse(element);
        }

        /// <summary>
        /// The constraints require T to derive from BaseSocialFrom and to have a public
        /// parameterless constructor. This is the only generic method here.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T ParseSocialFrom<T>(XElement element) where T : BaseSocialFrom, new()
        {
            // Builds a new SocialFromParser<T> on every call instead of taking one from
            // ParserFactory, then casts it to IParser<XElement, T> to reach its Parse.
            return ((IParser<XElement, T>)new SocialFromParser<T>()).Parse(element);
        }

        /// <summary>
        /// Check-in item mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Checkin_Item ParseCheckInItem(XElement element)
        {
            return ParserFactory.CheckInItemParser.Parse(element);
        }

        /// <summary>
        /// Social program group. The parent element is forwarded unchanged.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_SocialProgram ParseSocialProgram(XElement parent)
        {
            return ParserFactory.SocialProgramParser.Parse(parent);
        }

        /// <summary>
        /// Social rating element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_SocialRating ParseSocialRating(XElement element)
        {
            return ParserFactory.SocialRatingParser.Parse(element);
        }

        /// <summary>
        /// Social recommendation item mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_SocialReco_Item ParseSocialRecoItem(XElement element)
        {
            return ParserFactory.SocialRecoItemParser.Parse(element);
        }

        /// <summary>
        /// Display list container. ParseDisplayItem handles single items.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_DisplayList ParseDisplayList(XElement element)
        {
            return ParserFactory.DisplayListParser.Parse(element);
        }

        /// <summary>
        /// Maps one display item.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_DisplayItem ParseDisplayItem(XElement element)
        {
            return ParserFactory.DisplayItemParser.Parse(element);
        }

        /// <summary>
        /// Title genes list container, separate from ParseTitleGene.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_TitleGenesList ParseTitleGenesList(XElement element)
        {
            return ParserFactory.TitleGenesListParser.Parse(element);
        }

        /// <summary>
        /// Maps one TitleGene element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual TitleGene ParseTitleGene(XElement element)
        {
            return ParserFactory.TitleGeneParser.Parse(element);
        }

        /// <summary>
        /// Recommendation title group. The parent is forwarded unchanged.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_RecoTitle ParseRecoTitle(XElement parent)
        {
            return ParserFactory.RecoTitleParser.Parse(parent);
        }

        /// <summary>
        /// Gene reference list, built without calling ParseGeneRef.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_GeneRefList ParseGeneRefList(XElement element)
        {
            return ParserFactory.GeneRefListParser.Parse(element);
        }

        /// <summary>
        /// Maps one gene reference.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Gene_ref ParseGeneRef(XElement element)
        {
            return ParserFactory.GeneRefParser.Parse(element);
        }

        /// <summary>
        /// Gene definition list, built without calling ParseGene.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_GeneDefinitionList ParseGeneDefinitionList(XElement element)
        {
            return ParserFactory.GeneDefinitionListParser.Parse(element);
        }

        /// <summary>
        /// Maps one Gene element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Gene ParseGene(XElement element)
        {
            return ParserFactory.GeneParser.Parse(element);
        }

        /// <summary>
        /// Translations container. ParseTranslation handles one entry.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Translations ParseTranslations(XElement element)
        {
            return ParserFactory.TranslationsParser.Parse(element);
        }

        /// <summary>
        /// Maps one Translation element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Translation ParseTranslation(XElement element)
        {
            return ParserFactory.TranslationParser.Parse(element);
        }

        /// <summary>
        /// Favourites2 appear in two shapes, OnTop and plain, each with its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_OnTopFavourites2 ParseOnTopFavourites2(XElement element)
        {
            return ParserFactory.OnTopFavourites2Parser.Parse(element);
        }

        /// <summary>
        /// Plain Favourites2 element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Favourites2 ParseFavourites2(XElement element)
        {
            return ParserFactory.Favourites2Parser.Parse(element);
        }

        /// <summary>
        /// Returns a List&lt;T_Channel_ref&gt; found by the parser under the named child of the
        /// parent.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual List<T_Channel_ref> ParseChannelRefs(XElement parent, string elementName)
        {
            return ParserFactory.ChannelRefsParser.Parse(parent, elementName);
        }

        /// <summary>
        /// Maps one channel reference element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Channel_ref ParseChannelRef(XElement element)
        {
            return ParserFactory.ChannelRefParser.Parse(element);
        }

        /// <summary>
        /// Non-TOP profile list. Compare ParseMediaTypeProfiles, which returns the TOP_ list type.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_MediaTypeProfilesList ParseMediaTypeProfilesList(XElement element)
        {
            return ParserFactory.MediaTypeProfilesListParser.Parse(element);
        }

        /// <summary>
        /// Maps one non-TOP media type profile.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_MediaTypeProfile ParseMediaTypeProfile(XElement element)
        {
            return ParserFactory.MediaTypeProfileParser.Parse(element);
        }

        /// <summary>
        /// Batch limits list mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_BTABatchLimitsList ParseBTABatchLimitsList(XElement element)
        {
            return ParserFactory.BTABatchLimitsListParser.Parse(element);
        }

        /// <summary>
        /// Channel display list mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ChannelDisplayList ParseChannelDisplayList(XElement element)
        {
            return ParserFactory.ChannelDisplayListParser.Parse(element);
        }

        /// <summary>
        /// Channel number element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ChannelNumber ParseChannelNumber(XElement element)
        {
            return ParserFactory.ChannelNumberParser.Parse(element);
        }

        /// <summary>
        /// The method name ends in _v410, but the parser used is ChannelsParser and the result is
        /// T_Channels.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Channels ParseChannels_v410(XElement element)
        {
            return ParserFactory.ChannelsParser.Parse(element);
        }

        /// <summary>
        /// Channel list container. ParseChannel handles single channels.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ChannelList ParseChannelList(XElement element)
        {
            return ParserFactory.ChannelListParser.Parse(element);
        }

        /// <summary>
        /// Maps one channel element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Channel ParseChannel(XElement element)
        {
            return ParserFactory.ChannelParser.Parse(element);
        }

        /// <summary>
        /// Parent plus name again. The list of access URLs is located and built inside the factory
        /// parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual List<T_ChannelAccessUrl> ParseChannelAccessUrls(XElement parent, string elementName)
        {
            return ParserFactory.ChannelAccessUrlsParser.Parse(parent, elementName);
        }

        /// <summary>
        /// Maps one channel access URL.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ChannelAccessUrl ParseChannelAccessUrl(XElement element)
        {
            return ParserFactory.ChannelAccessUrlParser.Parse(element);
        }

        /// <summary>
        /// Multicast stream detail group mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_ChannelStreamDetail_multicast ParseChannelStreamDetail_multicast(XElement element)
        {
            return ParserFactory.ChannelStreamDetail_multicastParser.Parse(element);
        }

        /// <summary>
        /// The plain subscriptions container is separate from the _v410 form below; each has its
        /// own parser and type.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ChannelSubscriptions ParseChannelSubscriptions(XElement element)
        {
            return ParserFactory.ChannelSubscriptionsParser.Parse(element);
        }

        /// <summary>
        /// The _v410 subscriptions container.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ChannelSubscriptions_v410 ParseChannelSubscriptions_v410(XElement element)
        {
            return ParserFactory.ChannelSubscriptions_v410Parser.Parse(element);
        }

        /// <summary>
        /// Maps one _v410 subscription entry.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual ChannelSubscription_v410 ParseChannelSubscription_v410(XElement element)
        {
            return ParserFactory.ChannelSubscription_v410Parser.Parse(element);
        }

        /// <summary>
        /// Maps one plain subscription entry.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual ChannelSubscription ParseChannelSubscription(XElement element)
        {
            return ParserFactory.ChannelSubscriptionParser.Parse(element);
        }

        /// <summary>
        /// Location display channels found under the named child of the parent.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual List<LocationDisplayChannel> ParseLocationDisplayChannels(XElement parent, string elementName)
        {
            return ParserFactory.LocationDisplayChannelsParser.Parse(parent, elementName);
        }

        /// <summary>
        /// Maps one location display channel.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual LocationDisplayChannel ParseLocationDisplayChannel(XElement element)
        {
            return ParserFactory.LocationDisplayChannelParser.Parse(element);
        }

        /// <summary>
        /// Wish list container. ParseWishItem handles one item.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_WishList ParseWishList(XElement element)
        {
            return ParserFactory.WishListParser.Parse(element);
        }

        /// <summary>
        /// Maps one wish item.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_WishItem ParseWishItem(XElement element)
        {
            return ParserFactory.WishItemParser.Parse(element);
        }

        /// <summary>
        /// G_Airings and G_Airings2 are separate groups with separate parsers. Pick the one whose
        /// type the caller expects.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_Airings ParseG_Airings(XElement parent)
        {
            return ParserFactory.G_AiringsParser.Parse(parent);
        }

        [Obsolete("2018/09/29: ")]
        
        public virtual G_Airings2 ParseG_Airings2(XElement parent)
        {
            // Second form of the airings group.
            return ParserFactory.G_Airings2Parser.Parse(parent);
        }

        /// <summary>
        /// G_Titles and G_Titles2 also use separate parsers.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_Titles ParseG_Titles(XElement element)
        {
            return ParserFactory.G_TitlesParser.Parse(element);
        }

        [Obsolete("2018/09/29: ")]
        
        public virtual G_Titles2 ParseG_Titles2(XElement element)
        {
            // Second form of the titles group.
            return ParserFactory.G_Titles2Parser.Parse(element);
        }
        /// <summary>
        /// Ratings container. ParseRating handles one rating.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Ratings ParseRatings(XElement element)
        {
            return ParserFactory.RatingsParser.Parse(element);
        }
        /// <summary>
        /// Maps one rating element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Rating ParseRating(XElement element)
        {
            return ParserFactory.RatingParser.Parse(element);
        }

        /// <summary>
        /// Average ratings container mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AverageRatings ParseAverageRatings(XElement element)
        {
            return ParserFactory.AverageRatingsParser.Parse(element);
        }

        /// <summary>
        /// Maps one average rating.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AverageRating ParseAverageRating(XElement element)
        {
            return ParserFactory.AverageRatingParser.Parse(element);
        }

        /// <summary>
        /// Available delta EPG list container.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AvailableDeltaEPGList ParseAvailableDeltaEPGList(XElement element)
        {
            return ParserFactory.AvailableDeltaEPGListParser.Parse(element);
        }

        /// <summary>
        /// Maps one available delta EPG entry.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AvailableDeltaEPG ParseAvailableDeltaEPG(XElement element)
        {
            return ParserFactory.AvailableDeltaEPGParser.Parse(element);
        }

        /// <summary>
        /// Available EPG list container.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AvailableEPGList ParseAvailableEPGList(XElement element)
        {
            return ParserFactory.AvailableEPGListParser.Parse(element);
        }

        /// <summary>
        /// Maps one available EPG entry.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AvailableEPG ParseAvailableEPG(XElement element)
        {
            return ParserFactory.AvailableEPGParser.Parse(element);
        }

        /// <summary>
        /// Per-channel available EPG element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AvailableChannelEPG ParseAvailableChannelEPG(XElement element)
        {
            return ParserFactory.AvailableChannelEPGParser.Parse(element);
        }

        /// <summary>
        /// Rented container. Its items can also be read with ParseRentedItems.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Rented ParseRented(XElement element)
        {
            return ParserFactory.RentedParser.Parse(element);
        }

        /// <summary>
        /// Rented items found under the named child of the parent, returned as a List.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual List<T_RentedItem> ParseRentedItems(XElement parent, string elementName)
        {
            return ParserFactory.RentedItemsParser.Parse(parent, elementName);
        }

        /// <summary>
        /// Maps one rented item.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RentedItem ParseRentedItem(XElement element)
        {
            return ParserFactory.RentedItemParser.Parse(element);
        }

        /// <summary>
        /// Rented movie group. The parent is forwarded unchanged.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_RentedMovie ParseRentedMovie(XElement parent)
        {
            return ParserFactory.RentedMovieParser.Parse(parent);
        }

        /// <summary>
        /// Rented pay-per-view group mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_RentedPpv ParseRentedPpv(XElement element)
        {
            return ParserFactory.RentedPpvParser.Parse(element);
        }

        /// <summary>
        /// First airing list form. ParseAiringList2 returns T_AiringListv2 from a different parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AiringList ParseAiringList(XElement element)
        {
            return ParserFactory.AiringListParser.Parse(element);
        }

        /// <summary>
        /// First extended program schedule form. The v2 form comes from
        /// ParseExtendedProgramSchedulev2.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ExtendedProgramSchedule ParseExtendedProgramSchedule(XElement element)
        {
            return ParserFactory.ExtendedProgramScheduleParser.Parse(element);
        }

        /// <summary>
        /// Returns T_AiringDelta. This is distinct from ParseG_AiringDelta.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AiringDelta ParseAiringDelta(XElement element)
        {
            return ParserFactory.AiringDeltaParser.Parse(element);
        }

        /// <summary>
        /// Second airing list form.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_AiringListv2 ParseAiringList2(XElement element)
        {
            return ParserFactory.AiringList2Parser.Parse(element);
        }

        /// <summary>
        /// Second extended program schedule form.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ExtendedProgramSchedulev2 ParseExtendedProgramSchedulev2(XElement element)
        {
            return ParserFactory.ExtendedProgramSchedulev2Parser.Parse(element);
        }

        /// <summary>
        /// Pricing container. ParsePrice handles one price.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Pricing ParsePricing(XElement element)
        {
            return ParserFactory.PricingParser.Parse(element);
        }

        /// <summary>
        /// Maps one Price element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Price ParsePrice(XElement element)
        {
            return ParserFactory.PriceParser.Parse(element);
        }

        /// <summary>
        /// Always uses the Level1 list parser; no other detail level is offered here for program
        /// lists.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ProgramList ParseProgramList(XElement element)
        {
            return ParserFactory.ProgramListLevel1Parser.Parse(element);
        }

        /// <summary>
        /// Also fixed to the Level1 program parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Program ParseProgram(XElement element)
        {
            return ParserFactory.ProgramLevel1Parser.Parse(element);
        }

        /// <summary>
        /// Airings container. ParseAiring handles one airing.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Airings ParseAirings(XElement element)
        {
            return ParserFactory.AiringsParser.Parse(element);
        }

        /// <summary>
        /// Maps one Airing element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual Airing ParseAiring(XElement element)
        {
            return ParserFactory.AiringParser.Parse(element);
        }

        /// <summary>
        /// Activated container mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Activated ParseActivated(XElement element)
        {
            return ParserFactory.ActivatedParser.Parse(element);
        }

        /// <summary>
        /// Maps one activated item.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ActivatedItem ParseActivatedItem(XElement element)
        {
            return ParserFactory.ActivatedItemParser.Parse(element);
        }

        /// <summary>
        /// The method is named ParseActivation but returns T_ActivationResponse from
        /// ActivationResponseParser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_ActivationResponse ParseActivation(XElement element)
        {
            return ParserFactory.ActivationResponseParser.Parse(element);
        }

        /// <summary>
        /// Goes straight to WebAccessParser and does not use the private web-access helpers that
        /// follow.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_WebAccess ParseWebAccess(XElement element)
        {
            return ParserFactory.WebAccessParser.Parse(element);
        }

        /// <summary>
        /// Private helper, so it can be neither called nor overridden outside this class. It
        /// forwards to the group parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        private WebAccessGroup ParseWebAccessGroup(XElement element)
        {
            return ParserFactory.WebAccessGroupParser.Parse(element);
        }

        /// <summary>
        /// Private helper that forwards to ContentDisplayParser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        private ContentDisplay ParseWebAccessContentDisplay(XElement element)
        {
            return ParserFactory.ContentDisplayParser.Parse(element);
        }

        /// <summary>
        /// Private helper that forwards to WebAccessPackageParser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        private WebAccessPackage ParseWebAccessPackage(XElement element)
        {
            return ParserFactory.WebAccessPackageParser.Parse(element);
        }

        /// <summary>
        /// Private helper that forwards to WebAccessRentalItemsParser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        private WebAccessRentalItems ParseWebAccessRentalItems(XElement element)
        {
            return ParserFactory.WebAccessRentalItemsParser.Parse(element);
        }

        /// <summary>
        /// Private helper that forwards to WebAccessRentalItemParser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        private WebAccessRentalItem ParseWebAccessRentalItem(XElement element)
        {
            return ParserFactory.WebAccessRentalItemParser.Parse(element);
        }

        /// <summary>
        /// Series episode group. The parent is forwarded unchanged.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual G_SeriesEpisode ParseG_SeriesEpisode(XElement parent)
        {
            return ParserFactory.G_SeriesEpisodeParser.Parse(parent);
        }

        /// <summary>
        /// The return type is T_Serieslist, with a lower-case l, as produced by
        /// SeriesRecordingListParser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Serieslist ParseSeriesRecordingList(XElement element)
        {
              return ParserFactory.SeriesRecordingListParser.Parse(element);
        }
        /// <summary>
        /// Series metadata element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_SeriesMetadata ParseSeriesMetadata(XElement element)
        {
            return ParserFactory.SeriesMetadataParser.Parse(element);
        }

        /// <summary>
        /// Maps one series element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Series ParseSeries(XElement element)
        {
            return ParserFactory.SeriesParser.Parse(element);
        }

        /// <summary>
        /// Episodes container mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Episodes ParseEpisodes(XElement element)
        {
            return ParserFactory.EpisodesParser.Parse(element);
        }

        /// <summary>
        /// Delete-series element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual DeleteSeries ParseDeleteSeries(XElement element)
        {
            return ParserFactory.DeleteSeriesParser.Parse(element);
        }

        /// <summary>
        /// Delete-episodes element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual DeleteEpisodes ParseDeleteEpisodes(XElement element)
        {
            return ParserFactory.DeleteEpisodesParser.Parse(element);
        }

        /// <summary>
        /// Recording select element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RecordingSelect ParseRecordingSelect(XElement element)
        {
            return ParserFactory.RecordingSelectParser.Parse(element);
        }

        /// <summary>
        /// Recording history container. ParseRecording handles one recording.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RecordingHistory ParseRecordingHistory(XElement element)
        {
            return ParserFactory.RecordingHistoryParser.Parse(element);
        }

        /// <summary>
        /// Maps one recording element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_Recording ParseRecording(XElement element)
        {
            return ParserFactory.RecordingParser.Parse(element);
        }

        /// <summary>
        /// PVR asset element mapped by its own parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_PvrAsset ParsePvrAsset(XElement element)
        {
            return ParserFactory.PvrAssetParser.Parse(element);
        }

        /// <summary>
        /// Returns MTP from MTPParser without inspecting the element.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual MTP ParseMTP(XElement element)
        {
            return ParserFactory.MTPParser.Parse(element);
        }

        /// <summary>
        /// Recording response element, mapped like the rest by forwarding it to its factory parser.
        /// </summary>
        [Obsolete("2018/09/29: ")]
        
        public virtual T_RecordingResponse ParseRecordingResponse(XElement element)
        {
            return ParserFactory.RecordingResponseParser.Parse(element);
        }
    }
}

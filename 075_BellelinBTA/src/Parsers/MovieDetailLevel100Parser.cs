/*
 * Turns one movie element from a BTA title response into a G_Movie_DetailLevel100 by walking its
 * direct child elements once, in document order, and copying each recognised child into the
 * matching property. Text children are copied as strings, while number, flag and date children are
 * parsed. A few coded values are looked up in static Values collections, and nested lists go to
 * the nine injected child parsers, whose results are stored as returned. The parser keeps no state
 * between calls beyond those readonly collaborators. Unlike the level 1 and level 2 parsers it
 * needs no marker child, so any non-null element yields an object.
 */
using System;

using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Parser is used to parse BTA Sevice - GetMovieTitles function response.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Parsers.ParserBase{System.Xml.Linq.XElement, Bellelin.BTA.Model.G_Movie_DetailLevel100}" />
    internal class MovieDetailLevel100Parser : ParserBase<XElement, G_Movie_DetailLevel100>
    {
        /// <summary>
        /// Each collaborator is called with the child element itself, not with the parent, so its
        /// own Parse sees the wrapper element such as RentalItems or AvailMDPs and reads that
        /// element's children.
        /// </summary>
        private readonly IParser<XElement, RentalItems> _RentalItemsParser;
        private readonly IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
        private readonly IParser<XElement, T_MDPs> _MDPsParser;
        private readonly IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;
        private readonly IParser<XElement, GroupCategories> _GroupCategoriesParser;
        private readonly IParser<XElement, VODPackageList> _VodPackageListParser;
        private readonly IParser<XElement, T_TOP_MediaDistributionProfilesList2> _MediaDistributionProfilesListParser;
        private readonly IParser<XElement, T_TOP_MediaAssetsList> _MediaAssetsListParser;
        /// <summary>
        /// Receives the D2GOParameters child. If the injected parser is the D2GoParametersParser,
        /// it reads MaxD2GOPersistenceSeconds and MaxD2GOPlayoutSeconds as whole seconds into
        /// TimeSpans and reads the two download limits as integers.
        /// </summary>
        private readonly IParser<XElement, D2GOParameters> _Download2GoParametersParser;

        /// <summary>
        /// Every collaborator is mandatory. A null argument throws ArgumentNullException carrying
        /// that parameter's name, and the checks run in parameter order, so the first null in the
        /// list is the one reported. The constructor only stores the parsers for later calls to
        /// Parse.
        /// </summary>
        public MovieDetailLevel100Parser(IParser<XElement, RentalItems> rentalItemsParser,
            IParser<XElement, ExtendedRatingsList> extendedRatingsListParser,
            IParser<XElement, T_MDPs> mdpsParser,
            IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser,
            IParser<XElement, GroupCategories> groupCategoriesParser,
            IParser<XElement, VODPackageList> vodPackageListParser,
            IParser<XElement, T_TOP_MediaDistributionProfilesList2> mediaDistributionProfilesListParser,
            IParser<XElement, T_TOP_MediaAssetsList> mediaAssetsListParser,
            IParser<XElement, D2GOParameters> download2GoParametersParser)
        {
            _RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
            _ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
            _OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException(nameof(ociProtectionSettingListParser));
            _GroupCategoriesParser = groupCategoriesParser ?? throw new ArgumentNullException(nameof(groupCategoriesParser));
            _VodPackageListParser = vodPackageListParser ?? throw new ArgumentNullException(nameof(vodPackageListParser));
            _MediaDistributionProfilesListParser = mediaDistributionProfilesListParser ?? throw new ArgumentNullException(nameof(mediaDistributionProfilesListParser));
            _MediaAssetsListParser = mediaAssetsListParser ?? throw new ArgumentNullException(nameof(mediaAssetsListParser));
            _Download2GoParametersParser = download2GoParametersParser ?? throw new ArgumentNullException(nameof(download2GoParametersParser));
        }

        /// <summary>
        /// Parses the specified data.
        /// It will parse the following value from BTA response into the Object and return:
        /// 
        /// Subtype     -> Subtype
        /// ID          -> Id
        /// Title       -> Title
        /// SortName    -> SortName
        /// Actors      -> Actors
        /// Directors   -> Directors
        /// Artists     -> Artists
        /// Producers   -> Producers
        /// RentalItems -> RentalItems object
        /// LicenseBeginDate -> LicenseBeginDate ja format
        /// LicenseEndDate  -> LicenseEndDate ja format
        /// RatingType      -> RatingType object
        /// RatingCode      -> RatingCode
        /// HasER           -> HasEr
        /// ExtendedRatingsList -> ExtendedRatingsList object
        /// StarRatingCode  -> StarRatingCode
        /// ItemURL         -> ItemUrl
        /// ExternalID      -> ExternalId
        /// MediaDistributionProfiles -> MediaDistributionProfiles object
        /// MediaAssets     -> MediaAssets object
        /// PreviewURL      -> PreviewUrl
        /// JPEG            -> Jpeg
        /// AssetURL        -> AssetUrl
        /// BitRate         -> Bitrate
        /// HDContent       -> IsHdContent
        /// Resolution      -> Resolution
        /// IS3DContent     -> Is3dContent
        /// AvailMDPs       -> AvailableMdps object
        /// Runtime         -> RuntimeInMinutes
        /// isChargeable    -> IsChargeable
        /// isNewRelease    -> IsNewRelease
        /// isAnimatedProgram -> IsAnimatedProgram
        /// isBlackandWhite  -> IsBlackAndWhite
        /// isInfomercial    -> IsInfomercial
        /// isLetterBoxVersion  -> IsLetterBoxVersion
        /// isLocked        -> IsLocked
        /// isSeasonalProgram  -> IsSeasonalProgram
        /// isSurroundSound    -> IsSurroundSound
        /// isMusicVideo       -> IsMusicVideo
        /// isExtendable       -> IsExtendable
        /// ComingSoonFlag     -> ComingSoonFlag
        /// shortDescription   -> ShortDescription
        /// longDescription    -> LongDescription
        /// LanguageType   -> LanguageType
        /// AudioLanguage  -> AudioLanguage
        /// SubTitleLanguage -> SubtitleLanguage
        /// SecurityCode     -> SecurityCode
        /// SecurityDescription -> SecurityDescription
        /// SecurityOption   -> SecurityOption
        /// SecurityOptionDescription -> SecurityOptionDescription
        /// ProtectionSettingList -> ProtectionSettingList object
        /// ProviderName      -> ProviderName
        /// ProviderLogoName  -> ProviderLogoName
        /// GloballyFeatured  -> GloballyFeaturedPosition
        /// VODPackageList    -> VodPackageList object
        /// GroupCategories   -> GroupCategories object
        /// Vhp-ordering      -> VhpOrdering
        /// SignalInfoPage    -> SignalInfoPage
        /// InfoPage          -> InfoPage
        /// BoxOfficeGross    -> BoxOfficeGross
        /// ReleaseYear       -> ReleaseYear
        /// HomeReleaseDate   -> HomeReleaseDate
        /// HomeReleaseEndDate -> HomeReleaseEndDate
        /// ProgramID         -> ProgramID
        /// GroupID           -> GroupId
        /// GroupTitle        -> GroupTitle
        /// SeriesID          -> SeriesId
        /// SeriesTitle       -> SeriesTitle
        /// SeasonNumber      -> SeasonNumber
        /// EpisodeNumber     -> EpisodeNumber
        /// FacebookObjID     -> FacebookObjId
        /// NumberOfRentals   -> NumberOfRentals
        /// Genre             -> Genre
        /// Supergenre        -> SuperGenre
        /// MovieBG(int)      -> MovieBackgroundImage
        /// Video_Quality     -> VideoQuality object
        /// D2GOParameters    -> Download2GoParameters object
        /// SupportForVisuallyImpaired -> HasSupportForVisuallyImpaired
        /// SupportForHearingImpaired  -> HasSupportForHearingImpaired
        /// AudioLanguages    -> AudioLanguages
        /// SubtitleLanguages -> SubtitleLanguages
        /// 
        /// </summary>
        /// <param name="parent">The element.</param>
        protected override G_Movie_DetailLevel100 Parse(XElement parent)
        {
            // Stays at its default when parent is null, so a missing movie element produces the
            // default value rather than an exception.
            G_Movie_DetailLevel100 result = default(G_Movie_DetailLevel100);

            if (null != parent)
            {
                result = new G_Movie_DetailLevel100();
                // Only direct children are visited; deeper elements are reached only through the
                // list cases or the injected parsers. Unrecognised names fall through the switch
                // and are ignored. A name that occurs twice is applied twice, so the later value
                // overwrites the earlier one. Properties whose child is absent keep whatever the
                // G_Movie_DetailLevel100 constructor gives them.
                foreach (XElement element in parent.Elements())
                {
                    // XName.ToString returns the bare local name only for elements without a
                    // namespace. A namespaced child renders as {uri}Name and matches no case
                    // label, so children are read only when their element names are unqualified.
                    string name = element.Name.ToString();
                    switch (name)
                    {
                        case "Subtype":
                            // The text is compared with the Value of each entry in Subtype.Values,
                            // and the first equal entry is stored. When nothing matches, First
                            // throws InvalidOperationException and the whole parse fails, unlike
                            // the InfoPage case below.
                            result.Subtype = Subtype.Values.First(v => v.Value == element.Value);
                            break;
                        case "ID":
                            // int.Parse accepts surrounding whitespace but rejects empty text,
                            // decimals and values outside the Int32 range, throwing
                            // FormatException or OverflowException. For example, <ID>12345</ID>
                            // gives 12345 while <ID></ID> aborts the parse. Every int.Parse and
                            // long.Parse case below behaves the same way.
                            result.Id = int.Parse(element.Value);
                            break;
                        case "Title":
                            result.Title = element.Value;
                            break;
                        case "SortName":
                            result.SortName = element.Value;
                            break;
                        case "Actors":
                            // Element.Value would join all the names into one string, so each
                            // Actor child is taken separately. For
                            // <Actors><Actor>A</Actor><Actor>B</Actor></Actors> the list is [A,
                            // B]; an empty Actors element gives an empty list, and children with
                            // other names are skipped. Directors, Artists and Producers use the
                            // same pattern with their own child names.
                            result.Actors = new List<string>(element.Elements("Actor").Select(e => e.Value));
                            break;
                        case "Directors":
                            result.Directors = new List<string>(element.Elements("Director").Select(e => e.Value));
                            break;
                        case "Artists":
                            result.Artists = new List<string>(element.Elements("Artist").Select(e => e.Value));
                            break;
                        case "Producers":
                            result.Producers = new List<string>(element.Elements("Producer").Select(e => e.Value));
                            break;
                        case "RentalItems":
                            // The whole RentalItems element is handed over, so the injected parser
                            // owns its inner structure. Any exception it raises propagates out of
                            // this Parse.
                            result.RentalItems = _RentalItemsParser.Parse(element);
                            break;
                        case "LicenseBeginDate":
                            // The text must be an integer that fits in a long. The DateTime comes
                            // from the ToDateTimeWithBase1970Jan1st extension, so all four date
                            // fields in this method share that extension's reading of the number.
                            result.LicenseBeginDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "LicenseEndDate":
                            result.LicenseEndDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "RatingType":
                            // Uses the same strict lookup as Subtype: rating type text with no
                            // equal entry in RatingType.Values throws InvalidOperationException.
                            result.RatingType = RatingType.Values.First(r => r.Value == element.Value);
                            break;
                        case "RatingCode":
                            result.RatingCode = element.Value;
                            break;
                        case "HasER":
                            // bool.Parse accepts only true or false, ignoring case and surrounding
                            // whitespace. Text such as 1, 0, yes or an empty element throws
                            // FormatException, and this applies to every flag parsed below.
                            result.HasEr = bool.Parse(element.Value);
                            break;
                        case "ExtendedRatingsList":
                            // If the injected parser is the ExtendedRatingsListParser, each Rating
                            // child becomes one T_RatingInformation in document order. An
                            // ExtendedRatingsList element without Rating children then yields an
                            // empty list rather than the default.
                            result.ExtendedRatingList = _ExtendedRatingsListParser.Parse(element);
                            break;
                        case "StarRatingCode":
                            result.StarRatingCode = element.Value;
                            break;
                        case "ItemURL":
                            result.ItemUrl = element.Value;
                            break;
                        case "ExternalID":
                            result.ExternalId = element.Value;
                            break;
                        case "MediaDistributionProfiles":
                            // Distribution profiles and media assets are delegated wholesale, like
                            // the other list children, so their structure is validated only by the
                            // injected parsers.
                            result.MediaDistributionProfiles = _MediaDistributionProfilesListParser.Parse(element);
                            break;
                        case "MediaAssets":
                            result.MediaAssets = _MediaAssetsListParser.Parse(element);
                            break;
                        case "PreviewURL":
                            result.PreviewUrl = element.Value;
                            break;
                        case "JPEG":
                            result.Jpeg = element.Value;
                            break;
                        case "AssetURL":
                            result.AssetUrl = element.Value;
                            break;
                        case "BitRate":
                            // Bitrate uses long.Parse, so a value above Int32.MaxValue, such as
                            // 3000000000, is accepted where int.Parse would overflow.
                            result.Bitrate = long.Parse(element.Value);
                            break;
                        case "HDContent":
                            result.IsHdContent = bool.Parse(element.Value);
                            break;
                        case "Resolution":
                            result.Resolution = element.Value;
                            break;
                        case "IS3DContent":
                            result.Is3dContent = bool.Parse(element.Value);
                            break;
                        case "AvailMDPs":
                            result.AvailableMdps = _MDPsParser.Parse(element);
                            break;
                        case "Runtime":
                            // The number is stored as given, with no unit conversion:
                            // <Runtime>95</Runtime> sets RuntimeInMinutes to 95.
                            result.RuntimeInMinutes = int.Parse(element.Value);
                            break;
                        case "isChargeable":
                            result.IsChargeable = bool.Parse(element.Value);
                            break;
                        case "isNewRelease":
                            result.IsNewRelease = bool.Parse(element.Value);
                            break;
                        case "isAnimatedProgram":
                            result.IsAnimatedProgram = bool.Parse(element.Value);
                            break;
                        case "isBlackandWhite":
                            result.IsBlackAndWhite = bool.Parse(element.Value);
                            break;
                        case "isInfomercial":
                            result.IsInfomercial = bool.Parse(element.Value);
                            break;
                        case "isLetterBoxVersion":
                            result.IsLetterBoxVersion = bool.Parse(element.Value);
                            break;
                        case "isLocked":
                            result.IsLocked = bool.Parse(element.Value);
                            break;
                        case "isSeasonalProgram":
                            result.IsSeasonalProgram = bool.Parse(element.Value);
                            break;
                        case "isSurroundSound":
                            result.IsSurroundSound = bool.Parse(element.Value);
                            break;
                        case "isMusicVideo":
                            result.IsMusicVideo = bool.Parse(element.Value);
                            break;
                        case "isExtendable":
                            result.IsExtendable = bool.Parse(element.Value);
                            break;
                        case "ComingSoonFlag":
                            result.ComingSoonFlag = bool.Parse(element.Value);
                            break;
                        case "shortDescription":
                            result.ShortDescription = element.Value;
                            break;
                        case "longDescription":
                            result.LongDescription = element.Value;
                            break;
                        case "LanguageType":
                            result.LanguageType = element.Value;
                            break;
                        case "AudioLanguage":
                            result.AudioLanguage = element.Value;
                            break;
                        case "SubTitleLanguage":
                            result.SubtitleLanguage = element.Value;
                            break;
                        case "SecurityCode":
                            // SecurityCode must be an integer, while the description and option
                            // fields beside it are copied as raw text.
                            result.SecurityCode = int.Parse(element.Value);
                            break;
                        case "SecurityDescription":
                            result.SecurityDescription = element.Value;
                            break;
                        case "SecurityOption":
                            result.SecurityOption = element.Value;
                            break;
                        case "SecurityOptionDescription":
                            result.SecurityOptionDescription = element.Value;
                            break;
                        case "ProtectionSettingList":
                            // Protection settings are delegated to the injected
                            // T_OCI_ProtectionSettingList parser together with the whole
                            // ProtectionSettingList element.
                            result.ProtectionSettingList = _OCIProtectionSettingListParser.Parse(element);
                            break;
                        case "ProviderName":
                            result.ProviderName = element.Value;
                            break;
                        case "ProviderLogoName":
                            result.ProviderLogoName = element.Value;
                            break;
                        case "GloballyFeatured":
                            // GloballyFeatured is read as an integer position, so boolean-looking
                            // text such as true throws FormatException.
                            result.GloballyFeaturedPosition = int.Parse(element.Value);
                            break;
                        case "VODPackageList":
                            result.VodPackageList = _VodPackageListParser.Parse(element);
                            break;
                        case "GroupCategories":
                            result.GroupCategories = _GroupCategoriesParser.Parse(element);
                            break;
                        case "Vhp-ordering":
                            // The tag contains a hyphen, which XML names allow, so the case label
                            // must keep Vhp-ordering exactly as written.
                            result.VhpOrdering = int.Parse(element.Value);
                            break;
                        case "SignalInfoPage":
                            result.SignalInfoPage = bool.Parse(element.Value);
                            break;
                        case "InfoPage":
                            // FirstOrDefault makes this the one lenient lookup in the method.
                            // Unknown text leaves InfoPage at the default of the entry type
                            // instead of failing the whole parse.
                            result.InfoPage = InfoPage.Values.FirstOrDefault(v => v.Value == element.Value);
                            break;
                        case "BoxOfficeGross":
                            // BoxOfficeGross is parsed as a long, so totals past the Int32 limit
                            // still parse.
                            result.BoxOfficeGross = long.Parse(element.Value);
                            break;
                        case "ReleaseYear":
                            result.ReleaseYear = int.Parse(element.Value);
                            break;
                        case "HomeReleaseDate":
                            // The two home release dates use the same long-then-extension
                            // conversion as the license dates.
                            result.HomeReleaseDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "HomeReleaseEndDate":
                            result.HomeReleaseEndDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "ProgramID":
                            // These identifiers are kept as strings without parsing, so
                            // non-numeric IDs pass through unchanged, unlike ID above, which must
                            // be an integer.
                            result.ProgramId = element.Value;
                            break;
                        case "GroupID":
                            result.GroupId = element.Value;
                            break;
                        case "GroupTitle":
                            result.GroupTitle = element.Value;
                            break;
                        case "SeriesID":
                            result.SeriesId = element.Value;
                            break;
                        case "SeriesTitle":
                            result.SeriesTitle = element.Value;
                            break;
                        case "SeasonNumber":
                            // Season and episode numbers must be integers. Empty text throws
                            // rather than leaving the property unset.
                            result.SeasonNumber = int.Parse(element.Value);
                            break;
                        case "EpisodeNumber":
                            result.EpisodeNumber = int.Parse(element.Value);
                            break;
                        case "FacebookObjID":
                            result.FacebookObjId = element.Value;
                            break;
                        case "NumberOfRentals":
                            result.NumberOfRentals = int.Parse(element.Value);
                            break;
                        case "Genre":
                            result.Genre = element.Value;
                            break;
                        case "Supergenre":
                            result.SuperGenre = element.Value;
                            break;
                        case "MovieBG":
                            // MovieBG is copied as raw text with no integer parsing, so any text,
                            // including a number, is stored unchanged.
                            result.MovieBackgroundImage = element.Value;
                            break;
                        case "Video_Quality":
                            // The text is looked up in T_VQI.Values; an unknown video quality
                            // throws InvalidOperationException like Subtype and RatingType.
                            result.VideoQuality = T_VQI.Values.First(v => v.Value == element.Value);
                            break;
                        case "D2GOParameters":
                            // The whole D2GOParameters element goes to the injected parser.
                            result.Download2GoParameters = _Download2GoParametersParser.Parse(element);
                            break;
                        case "SupportForVisuallyImpaired":
                            result.HasSupportForVisuallyImpaired = bool.Parse(element.Value);
                            break;
                        case "SupportForHearingImpaired":
                            result.HasSupportForHearingImpaired = bool.Parse(element.Value);
                            break;
                        case "AudioLanguages":
                            // AudioLanguages and SubtitleLanguages are each kept as one raw
                            // string, separate from the singular AudioLanguage and
                            // SubTitleLanguage cases. The case labels differ in capitalisation
                            // (SubTitleLanguage versus SubtitleLanguages) and must match the tags
                            // exactly.
                            result.AudioLanguages = element.Value;
                            break;
                        case "SubtitleLanguages":
                            result.SubtitleLanguages = element.Value;
                            break;
                    }
                }
            }
            // Returns the populated object, or the default when parent was null. A failing child
            // parse never reaches this line, because its exception leaves the method.
            return result;
        }
    }
}

/*
 * Builds a G_Movie_DetailLevel4 from a movie XML element, but only if the element has a direct
 * DetailLevel4 child; otherwise the result is null. One pass over the direct children dispatches
 * on each exact name. Text fields are copied as they are, and numeric, boolean and date fields are
 * parsed. Two lookup fields are resolved against static value lists. Nested lists go to eight
 * injected child parsers. Unknown children are ignored, and a name that appears twice keeps its
 * last value. A malformed number, boolean, date or lookup value throws and abandons the whole
 * element.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Recognizes the level-3 field set plus ItemURL, provider names, GloballyFeatured,
    /// VODPackageList, SignalInfoPage, InfoPage, release fields, GroupID and SeriesID. There is no
    /// HasER case here, so that child is skipped.
    /// </summary>
    internal class MovieDetailLevel4Parser : ParserBase<XElement, G_Movie_DetailLevel4>
    {
        private readonly IParser<XElement, RentalItems> _RentalItemsParser;
        private readonly IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
        private readonly IParser<XElement, T_MDPs> _MDPsParser;
        private readonly IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;
        private readonly IParser<XElement, GroupCategories> _GroupCategoriesParser;
        /// <summary>
        /// Parser for the VODPackageList child, the one nested list this class handles that the
        /// level-3 parser has no field for.
        /// </summary>
        private readonly IParser<XElement, VODPackageList> _VodPackageListParser;
        private readonly IParser<XElement, T_TOP_MediaDistributionProfilesList2> _MediaDistributionProfilesListParser;
        private readonly IParser<XElement, T_TOP_MediaAssetsList> _MediaAssetsListParser;


        /// <summary>
        /// Each of the eight parsers is checked at construction. A null throws
        /// ArgumentNullException with the parameter name, so a constructed instance always holds
        /// all of them.
        /// </summary>
        public MovieDetailLevel4Parser(
            IParser<XElement, RentalItems> rentalItemsParser,
            IParser<XElement, ExtendedRatingsList> extendedRatingsListParser,
            IParser<XElement, T_MDPs> mdpsParser,
            IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser,
            IParser<XElement, GroupCategories> groupCategoriesParser,
            IParser<XElement, VODPackageList> vodPackageListParser,
            IParser<XElement, T_TOP_MediaDistributionProfilesList2> mediaDistributionProfilesListParser,
            IParser<XElement, T_TOP_MediaAssetsList> mediaAssetsListParser)
        {
            _RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
            _ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
            _OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException(nameof(ociProtectionSettingListParser));
            _GroupCategoriesParser = groupCategoriesParser ?? throw new ArgumentNullException(nameof(groupCategoriesParser));
            _VodPackageListParser = vodPackageListParser ?? throw new ArgumentNullException(nameof(vodPackageListParser));
            _MediaDistributionProfilesListParser = mediaDistributionProfilesListParser ??
                                                   throw new ArgumentNullException(nameof(mediaDistributionProfilesListParser));
            _MediaAssetsListParser = mediaAssetsListParser ?? throw new ArgumentNullException(nameof(mediaAssetsListParser));
        }

        protected override G_Movie_DetailLevel4 Parse(XElement parent)
        {
            G_Movie_DetailLevel4 res = null;
            // Only a direct child named exactly DetailLevel4 qualifies this element. If it is
            // absent, or parent is null, null is returned. MovieParser relies on that null to move
            // on to the level-5 parser.
            if (parent != null && parent.Element("DetailLevel4") != null)
            {
                res = new G_Movie_DetailLevel4();
                // Parse all child nodes
                foreach (var element in parent.Elements())
                {
                    // Names are compared as XName.ToString output: case-sensitive, with any
                    // namespace included as a {uri} prefix. A namespaced child therefore falls
                    // through every case.
                    switch (element.Name.ToString())
                    {
                        case "DetailLevel4":
                            res.DetailLevel4 = element.Value;
                            break;
                        case "Title":
                            res.Title = element.Value;
                            break;
                        case "SortName":
                            res.SortName = element.Value;
                            break;
                        case "RentalItems":
                            res.RentalItems = _RentalItemsParser.Parse(element);
                            break;
                        case "LicenseBeginDate":
                            // The element text is parsed as a long and handed to
                            // ToDateTimeWithBase1970Jan1st. Non-numeric or out-of-range text
                            // throws before any conversion happens.
                            res.LicenseBeginDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "LicenseEndDate":
                            res.LicenseEndDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "RatingType":
                            // Exact, case-sensitive match against RatingType.Values. First throws
                            // InvalidOperationException when no entry's Value equals the text, so
                            // an unknown rating aborts parsing of this movie.
                            res.RatingType = RatingType.Values.First(r => r.Value == element.Value);
                            break;
                        case "RatingCode":
                            res.RatingCode = element.Value;
                            break;
                        case "ExtendedRatingsList":
                            res.ExtendedRatingList = _ExtendedRatingsListParser.Parse(element);
                            break;
                        case "ItemURL":
                            res.ItemUrl = element.Value;
                            break;
                        case "ExternalID":
                            res.ExternalId = element.Value;
                            break;
                        case "MediaDistributionProfiles":
                            res.MediaDistributionProfiles = _MediaDistributionProfilesListParser.Parse(element);
                            break;
                        case "MediaAssets":
                            res.MediaAssets = _MediaAssetsListParser.Parse(element);
                            break;
                        case "PreviewURL":
                            res.PreviewUrl = element.Value;
                            break;
                        case "JPEG":
                            res.Jpeg = element.Value;
                            break;
                        case "AssetURL":
                            res.AssetUrl = element.Value;
                            break;
                        case "BitRate":
                            res.Bitrate = long.Parse(element.Value);
                            break;
                        case "HDContent":
                            // bool.Parse takes True or False, case-insensitive and trimmed; any
                            // other text, such as 1 or yes, throws FormatException.
                            res.IsHdContent = bool.Parse(element.Value);
                            break;
                        case "IS3DContent":
                            res.Is3dContent = bool.Parse(element.Value);
                            break;
                        case "AvailMDPs":
                            res.AvailableMdps =
                            _MDPsParser.Parse(element);
                            break;
                        case "Runtime":
                            res.RuntimeInMinutes = int.Parse(element.Value);
                            break;
                        case "ComingSoonFlag":
                            res.ComingSoonFlag = bool.Parse(element.Value);
                            break;
                        case "longDescription":
                            res.LongDescription = element.Value;
                            break;
                        case "LanguageType":
                            res.LanguageType = element.Value;
                            break;
                        case "AudioLanguage":
                            res.AudioLanguage = element.Value;
                            break;
                        case "SubTitleLanguage":
                            res.SubtitleLanguage = element.Value;
                            break;
                        case "ProtectionSettingList":
                            res.ProtectionSettingList = _OCIProtectionSettingListParser.Parse(element);
                            break;
                        case "ProviderName":
                            res.ProviderName = element.Value;
                            break;
                        case "ProviderLogoName":
                            res.ProviderLogoName = element.Value;
                            break;
                        case "GloballyFeatured":
                            // The GloballyFeatured text is read as an integer position. For
                            // example, 3 stores 3, while an empty element throws.
                            res.GloballyFeaturedPosition = int.Parse(element.Value);
                            break;
                        case "VODPackageList":
                            // Whatever the package list parser returns, including null, is stored
                            // as is.
                            res.VodPackageList = _VodPackageListParser.Parse(element);
                            break;
                        case "GroupCategories":
                            res.GroupCategories = _GroupCategoriesParser.Parse(element);
                            break;
                        case "Vhp-ordering":
                            res.VhpOrdering = int.Parse(element.Value);
                            break;
                        case "SignalInfoPage":
                            // Same True/False rule as the other flags. An absent SignalInfoPage
                            // child leaves the property at its default rather than false being set
                            // explicitly.
                            res.SignalInfoPage = bool.Parse(element.Value);
                            break;
                        case "InfoPage":
                            // InfoPage is resolved the same way as RatingType: the first entry of
                            // InfoPage.Values with an equal Value, or an InvalidOperationException
                            // if none matches.
                            res.InfoPage = InfoPage.Values.First(v => v.Value == element.Value);
                            break;
                        case "ReleaseYear":
                            // The year is parsed with int.Parse under the current culture. Plain
                            // digits such as 2012 parse anywhere, but a value with a separator
                            // such as 2,012 depends on culture.
                            res.ReleaseYear = int.Parse(element.Value);
                            break;
                        case "HomeReleaseDate":
                            // Uses the same long-to-DateTime conversion as the license dates. Both
                            // release dates are independent, and no ordering between them is
                            // checked.
                            res.HomeReleaseDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "HomeReleaseEndDate":
                            res.HomeReleaseEndDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "ProgramID":
                            res.ProgramId = element.Value;
                            break;
                        case "GroupID":
                            res.GroupId = element.Value;
                            break;
                        case "GroupTitle":
                            res.GroupTitle = element.Value;
                            break;
                        case "SeriesID":
                            res.SeriesId = element.Value;
                            break;
                        case "SeriesTitle":
                            res.SeriesTitle = element.Value;
                            break;
                        case "SeasonNumber":
                            res.SeasonNumber = int.Parse(element.Value);
                            break;
                        case "EpisodeNumber":
                            res.EpisodeNumber = int.Parse(element.Value);
                            break;
                        case "FacebookObjID":
                            res.FacebookObjId = element.Value;
                            break;
                        case "Genre":
                            res.Genre = element.Value;
                            break;
                        case "MovieBG":
                            res.MovieBackgroundImage = element.Value;
                            break;
                        case "Video_Quality":
                            // An unknown Video_Quality string throws from First rather than
                            // leaving VideoQuality unset.
                            res.VideoQuality = T_VQI.Values.First(v => v.Value == element.Value);
                            break;
                        case "Supergenre":
                            res.SuperGenre = element.Value;
                            break;
                        case "SupportForVisuallyImpaired":
                            res.HasSupportForVisuallyImpaired = bool.Parse(element.Value);
                            break;
                        case "SupportForHearingImpaired":
                            res.HasSupportForHearingImpaired = bool.Parse(element.Value);
                            break;
                        case "AudioLanguages":
                            // The plural language fields are stored as raw text, with no splitting
                            // into separate languages.
                            res.AudioLanguages = element.Value;
                            break;
                        case "SubtitleLanguages":
                            res.SubtitleLanguages = element.Value;
                            break;
                    }

                }

                // Parse all attribues of node
                foreach (var attribute in parent.Attributes())
                {
                    switch (attribute.Name.ToString())
                    {
                    }
                }
            }

            return res;
        }
    }
}

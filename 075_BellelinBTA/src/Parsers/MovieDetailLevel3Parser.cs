/*
 * Builds a G_Movie_DetailLevel3 from a movie XML element, but only when that element has a direct
 * child named DetailLevel3; otherwise it returns null. Each direct child is matched by its exact
 * name. The child's text is then either copied, converted to a number, boolean, lookup value or
 * date, or passed as a whole element to one of seven injected child parsers for nested lists.
 * Children with unrecognized names are skipped. Because the loop runs in document order, a
 * repeated name overwrites the earlier value. Any conversion failure throws out of Parse, and no
 * partial result is returned.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Handles a flat set of child elements; the level-4 parser in this document covers an
    /// overlapping, larger set with the same conversions.
    /// </summary>
    internal class MovieDetailLevel3Parser : ParserBase<XElement, G_Movie_DetailLevel3>
    {
        /// <summary>
        /// Child parsers for nested structures. Each receives the matching child element itself
        /// rather than its text, and whatever it returns, null included, is stored on the result
        /// unchanged.
        /// </summary>
        private readonly IParser<XElement, RentalItems> _RentalItemsParser;
        private readonly IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
        private readonly IParser<XElement, T_MDPs> _MDPsParser;
        private readonly IParser<XElement, T_OCI_ProtectionSettingList> _OCIProtectionSettingListParser;
        private readonly IParser<XElement, GroupCategories> _GroupCategoriesParser;
        private readonly IParser<XElement, T_TOP_MediaDistributionProfilesList2> _MediaDistributionProfilesListParser;
        private readonly IParser<XElement, T_TOP_MediaAssetsList> _MediaAssetsListParser;


        /// <summary>
        /// Every dependency is required: a null argument throws ArgumentNullException naming that
        /// parameter, so Parse can use the fields without checking them.
        /// </summary>
        public MovieDetailLevel3Parser(
            IParser<XElement, RentalItems> rentalItemsParser,
            IParser<XElement, ExtendedRatingsList> extendedRatingsListParser,
            IParser<XElement, T_MDPs> mdpsParser,
            IParser<XElement, T_OCI_ProtectionSettingList> ociProtectionSettingListParser,
            IParser<XElement, GroupCategories> groupCategoriesParser,
            IParser<XElement, T_TOP_MediaDistributionProfilesList2> mediaDistributionProfilesListParser,
            IParser<XElement, T_TOP_MediaAssetsList> mediaAssetsListParser)
        {
            _RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
            _ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
            _OCIProtectionSettingListParser = ociProtectionSettingListParser ?? throw new ArgumentNullException(nameof(ociProtectionSettingListParser));
            _GroupCategoriesParser = groupCategoriesParser ?? throw new ArgumentNullException(nameof(groupCategoriesParser));
            _MediaDistributionProfilesListParser = mediaDistributionProfilesListParser ??
                                                   throw new ArgumentNullException(nameof(mediaDistributionProfilesListParser));
            _MediaAssetsListParser = mediaAssetsListParser ?? throw new ArgumentNullException(nameof(mediaAssetsListParser));
        }

        protected override G_Movie_DetailLevel3 Parse(XElement parent)
        {
            G_Movie_DetailLevel3 res = null;
            // The DetailLevel3 child works as a marker. Element looks only at direct children with
            // that exact name, so a marker nested deeper or only another level's marker leaves res
            // null. A null parent also yields null instead of throwing, and MovieParser's chain
            // tests that null before trying the next level.
            if (parent != null && parent.Element("DetailLevel3") != null)
            {
                res = new G_Movie_DetailLevel3();
                // Parse all child nodes
                foreach (var element in parent.Elements())
                {
                    // XName.ToString puts a namespace in braces before the local name, so a child
                    // in any XML namespace never matches these plain names and is skipped.
                    // Matching is also case-sensitive, which is why longDescription must start
                    // with a lowercase letter.
                    switch (element.Name.ToString())
                    {
                        case "DetailLevel3":
                            // element.Value joins all descendant text, so a child with nested
                            // markup gives the combined text, and an empty element gives an empty
                            // string rather than null.
                            res.DetailLevel3 = element.Value;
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
                            // The text must be an integer within long range, or long.Parse throws
                            // FormatException or OverflowException. The number is then converted
                            // by ToDateTimeWithBase1970Jan1st.
                            res.LicenseBeginDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "LicenseEndDate":
                            res.LicenseEndDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "RatingType":
                            // Takes the first entry of RatingType.Values whose Value equals the
                            // text exactly. If nothing matches, First throws
                            // InvalidOperationException and the whole parse fails.
                            res.RatingType = RatingType.Values.First(r => r.Value == element.Value);
                            break;
                        case "RatingCode":
                            res.RatingCode = element.Value;
                            break;
                        case "HasER":
                            // bool.Parse accepts True or False in any letter case, with
                            // surrounding whitespace allowed, but throws on 1, 0 or an empty
                            // element.
                            res.HasEr = bool.Parse(element.Value);
                            break;
                        case "ExtendedRatingsList":
                            res.ExtendedRatingList = _ExtendedRatingsListParser.Parse(element);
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
                            // Stored as the raw long from the text, with no unit conversion.
                            res.Bitrate = long.Parse(element.Value);
                            break;
                        case "HDContent":
                            res.IsHdContent = bool.Parse(element.Value);
                            break;
                        case "IS3DContent":
                            res.Is3dContent = bool.Parse(element.Value);
                            break;
                        case "AvailMDPs":
                            res.AvailableMdps = _MDPsParser.Parse(element);
                            break;
                        case "Runtime":
                            // int.Parse uses the current culture and throws on text such as 95.5
                            // or on values outside int range.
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
                        case "GroupCategories":
                            res.GroupCategories = _GroupCategoriesParser.Parse(element);
                            break;
                        case "Vhp-ordering":
                            res.VhpOrdering = int.Parse(element.Value);
                            break;
                        case "ProgramID":
                            res.ProgramId = element.Value;
                            break;
                        case "GroupTitle":
                            res.GroupTitle = element.Value;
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
                            // Same exact-match lookup as RatingType, against T_VQI.Values; an
                            // unknown quality string throws.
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

/*
 * Builds a G_Movie_DetailLevel2 from a GetMovieDetail movie element, but only when the element
 * carries a DetailLevel2 child. Otherwise the default value comes back untouched. Each direct
 * child is visited once in document order: text fields are copied, numbers, flags and the license
 * end date are parsed, and rating type and video quality are looked up strictly. Rental items,
 * extended ratings, MDPs, distribution profiles and media assets go to five injected parsers.
 * Unknown children are ignored, repeats overwrite earlier values, and the first failing conversion
 * aborts the whole parse with its exception.
 */
using System;

using System.Linq;
using System.Xml.Linq;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Parsers
{
    /// <summary>
    /// Parser is used to parse BTA Sevice - GetMovieDetail function response.
    /// </summary>
    /// <seealso cref="Bellelin.BTA.Parsers.ParserBase{System.Xml.Linq.XElement, Bellelin.BTA.Model.G_Movie_DetailLevel2}" />
    internal class MovieDetailLevel2Parser : ParserBase<XElement, G_Movie_DetailLevel2>
    {
        /// <summary>
        /// This level adds the distribution-profile and media-asset parsers to the three that level
        /// 1 uses. It has none for protection settings, group categories, VOD packages or D2GO
        /// parameters, so those children are skipped.
        /// </summary>
        private readonly IParser<XElement, RentalItems> _RentalItemsParser;
        private readonly IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
        private readonly IParser<XElement, T_MDPs> _MDPsParser;
        private readonly IParser<XElement, T_TOP_MediaDistributionProfilesList2> _MediaDistributionProfilesListParser;
        private readonly IParser<XElement, T_TOP_MediaAssetsList> _MediaAssetsListParser;

        /// <summary>
        /// Each of the five parsers must be non-null; the first null in parameter order throws
        /// ArgumentNullException with its name.
        /// </summary>
        public MovieDetailLevel2Parser(IParser<XElement, RentalItems> rentalItemsParser,
            IParser<XElement, ExtendedRatingsList> extendedRatingsListParser,
            IParser<XElement, T_MDPs> mdpsParser,
            IParser<XElement, T_TOP_MediaDistributionProfilesList2> mediaDistributionProfilesListParser,
            IParser<XElement, T_TOP_MediaAssetsList> mediaAssetsListParser)
        {
            _RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
            _ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
            _MediaDistributionProfilesListParser = mediaDistributionProfilesListParser ?? throw new ArgumentNullException(nameof(mediaDistributionProfilesListParser));
            _MediaAssetsListParser = mediaAssetsListParser ?? throw new ArgumentNullException(nameof(mediaAssetsListParser));
        }

        /// <summary>
        /// Parses the specified data.
        /// It will parse the following value from BTA response into the Object and return:
        /// 
        /// Detail-Level2(CLOB) -> DetailLevel2 object 
        /// Title           -> Title
        /// SortName        -> SortName
        /// RentalItem      -> RentalItems object
        /// LicenseEndDate  -> LicenseEndDate ja format
        /// RatingType      -> RatingType object
        /// RatingCode      -> RatingCode
        /// HasER           -> HasEr
        /// ExtendedRatingsList -> ExtendedRatingsList object
        /// ExternalID      -> ExternalId
        /// MediaDistributionProfiles -> MediaDistributionProfiles object
        /// MediaAssets     -> MediaAssets object
        /// PreviewURL      -> PreviewUrl
        /// JPEG            -> Jpeg
        /// AssetURL        -> AssetUrl
        /// HDContent       -> IsHdContent
        /// IS3DContent     -> Is3dContent
        /// AvailMDPs       -> AvailableMdps object
        /// longDescription -> LongDescription
        /// LanguageType    -> LanguageType
        /// AudioLanguage   -> AudioLanguage
        /// SubTitleLanguage -> SubtitleLanguage
        /// GroupTitle      -> GroupTitle
        /// SeriesTitle     -> SeriesTitle
        /// SeasonNumber    -> SeasonNumber
        /// EpisodeNumber   -> EpisodeNumber
        /// FacebookObjID   -> FacebookObjId
        /// Genre           -> Genre
        /// MovieBG(int)    -> MovieBackgroundImage
        /// Video_Quality   -> VideoQuality
        /// Supergenre      -> SuperGenre
        /// SupportForVisuallyImpaired -> HasSupportForVisuallyImpaired
        /// SupportForHearingImpaired -> HasSupportForHearingImpaired
        /// 
        /// </summary>
        /// <param name="parent">The element.</param>
        protected override G_Movie_DetailLevel2 Parse(XElement parent)
        {
            // Stays at its default unless parent exists and has the DetailLevel2 marker.
            G_Movie_DetailLevel2 result = default(G_Movie_DetailLevel2);

            // The marker is looked up among direct children only. A DetailLevel2 nested deeper
            // does not count, and an element for level 0 or level 1 yields the default.
            if (null != parent && null != parent.Element("DetailLevel2"))
            {
                result = new G_Movie_DetailLevel2();
                foreach (XElement element in parent.Elements())
                {
                    string name = element.Name.ToString();
                    // Matching is exact and case-sensitive on the whole XName string, so a
                    // namespaced or differently cased tag matches no case and is ignored.
                    switch (name)
                    {
                        case "DetailLevel2":
                            result.DetailLevel2 = element.Value;
                            break;
                        case "Title":
                            result.Title = element.Value;
                            break;
                        case "SortName":
                            result.SortName = element.Value;
                            break;
                        case "RentalItems":
                            result.RentalItems = _RentalItemsParser.Parse(element);
                            break;
                        case "LicenseEndDate":
                            // Only the license end date is read at this level. A LicenseBeginDate
                            // child has no case and is skipped. The text must be an integer that
                            // fits in a long before the 1970-based extension converts it.
                            result.LicenseEndDate = long.Parse(element.Value).ToDateTimeWithBase1970Jan1st();
                            break;
                        case "RatingType":
                            // The text is compared with each entry's Value in RatingType.Values;
                            // no equal entry makes First throw InvalidOperationException.
                            result.RatingType = RatingType.Values.First(r => r.Value == element.Value);
                            break;
                        case "RatingCode":
                            result.RatingCode = element.Value;
                            break;
                        case "HasER":
                            result.HasEr = bool.Parse(element.Value);
                            break;
                        case "ExtendedRatingsList":
                            // With the ExtendedRatingsListParser injected, each Rating child
                            // becomes one entry in order, and an element with no Rating children
                            // gives an empty list.
                            result.ExtendedRatingList = _ExtendedRatingsListParser.Parse(element);
                            break;
                        case "ExternalID":
                            result.ExternalId = element.Value;
                            break;
                        case "MediaDistributionProfiles":
                            // Distribution profiles and media assets are passed whole to their
                            // parsers, and those parsers' exceptions propagate out of this method.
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
                        case "HDContent":
                            result.IsHdContent = bool.Parse(element.Value);
                            break;
                        case "IS3DContent":
                            result.Is3dContent = bool.Parse(element.Value);
                            break;
                        case "AvailMDPs":
                            result.AvailableMdps = _MDPsParser.Parse(element);
                            break;
                        // Only the long description is read here; a shortDescription child is
                        // ignored at this level.
                        case "longDescription":
                            result.LongDescription = element.Value;
                            break;
                        case "LanguageType":
                            result.LanguageType = element.Value;
                            break;
                        // The singular language fields are raw strings; AudioLanguages and
                        // SubtitleLanguages further down are separate children with their own
                        // cases.
                        case "AudioLanguage":
                            result.AudioLanguage = element.Value;
                            break;
                        case "SubTitleLanguage":
                            result.SubtitleLanguage = element.Value;
                            break;
                        case "GroupTitle":
                            result.GroupTitle = element.Value;
                            break;
                        case "SeriesTitle":
                            result.SeriesTitle = element.Value;
                            break;
                        case "SeasonNumber":
                            // Season and episode must be integers: <SeasonNumber>3</SeasonNumber>
                            // gives 3, while empty or non-numeric text throws FormatException.
                            result.SeasonNumber = int.Parse(element.Value);
                            break;
                        case "EpisodeNumber":
                            result.EpisodeNumber = int.Parse(element.Value);
                            break;
                        case "FacebookObjID":
                            result.FacebookObjId = element.Value;
                            break;
                        case "Genre":
                            result.Genre = element.Value;
                            break;
                        case "MovieBG":
                            // MovieBG is copied as text without integer parsing.
                            result.MovieBackgroundImage = element.Value;
                            break;
                        case "Video_Quality":
                            // An unknown video quality throws InvalidOperationException, because
                            // First is used rather than FirstOrDefault.
                            result.VideoQuality = T_VQI.Values.First(v => v.Value == element.Value);
                            break;
                        case "Supergenre":
                            result.SuperGenre = element.Value;
                            break;
                        case "SupportForVisuallyImpaired":
                            result.HasSupportForVisuallyImpaired = bool.Parse(element.Value);
                            break;
                        case "SupportForHearingImpaired":
                            result.HasSupportForHearingImpaired = bool.Parse(element.Value);
                            break;
                        // Both language lists stay as single raw strings, with no splitting into
                        // separate languages.
                        case "AudioLanguages":
                            result.AudioLanguages = element.Value;
                            break;
                        case "SubtitleLanguages":
                            result.SubtitleLanguages = element.Value;
                            break;
                    }
                }
            }
            // Returns the populated object, or the default when the marker was absent or parent
            // was null.
            return result;
        }
    }
}

/*
 * Builds a G_Movie_DetailLevel1 from a GetMovieDetail movie element by scanning its direct
 * children once and copying each recognised one. Flags are parsed with bool.Parse, and rental
 * items, extended ratings and available MDPs are delegated to three injected parsers. The element
 * counts as level 1 detail only when it has a DetailLevel1 child; otherwise the method returns the
 * default value without reading anything. Unknown children are ignored and repeated ones overwrite
 * earlier values. Any parse or lookup failure throws out of Parse.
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
    /// <seealso cref="Bellelin.BTA.Parsers.ParserBase{System.Xml.Linq.XElement, Bellelin.BTA.Model.G_Movie_DetailLevel1}" />
    internal class MovieDetailLevel1Parser : ParserBase<XElement, G_Movie_DetailLevel1>
    {
        /// <summary>
        /// Only three collaborators are needed at this level. Children such as
        /// MediaDistributionProfiles or MediaAssets, which the level 2 and level 100 parsers read,
        /// have no case here and are skipped.
        /// </summary>
        private readonly IParser<XElement, RentalItems> _RentalItemsParser;
        private readonly IParser<XElement, ExtendedRatingsList> _ExtendedRatingsListParser;
        private readonly IParser<XElement, T_MDPs> _MDPsParser;

        /// <summary>
        /// All three parsers are required; a null one throws ArgumentNullException with that
        /// parameter's name, checked in parameter order.
        /// </summary>
        public MovieDetailLevel1Parser(IParser<XElement, RentalItems> rentalItemsParser,
            IParser<XElement, ExtendedRatingsList> extendedRatingsListParser,
            IParser<XElement, T_MDPs> mdpsParser)
        {
            _RentalItemsParser = rentalItemsParser ?? throw new ArgumentNullException(nameof(rentalItemsParser));
            _ExtendedRatingsListParser = extendedRatingsListParser ?? throw new ArgumentNullException(nameof(extendedRatingsListParser));
            _MDPsParser = mdpsParser ?? throw new ArgumentNullException(nameof(mdpsParser));
        }

        /// <summary>
        /// Parses the specified data.
        /// It will parse the following value from BTA response into the Object and return:
        /// 
        /// Detail-Level1(CLOB) -> DetailLevel1 object
        /// Title               -> Title
        /// RentalItem          -> RentalItems object
        /// RatingType          -> RatingType object
        /// RatingCode          -> RatingCode
        /// HasER               -> HasEr
        /// ExtendedRatingsList -> ExtendedRatingsList object
        /// ExternalID          -> ExternalId
        /// JPEG                -> Jpeg
        /// AssetURL(Preview)   -> AssetUrl
        /// HDContent           -> IsHdContent
        /// IS3DContent         -> Is3dContent
        /// AvailMDPs           -> AvailableMdps object
        /// LanguageType        -> LanguageType
        /// GroupTitle          -> GroupTitle
        /// SeriesTitle         -> SeriesTitle
        /// Genre               -> Genre
        /// MovieBG(int)        -> MovieBackgroundImage
        /// Video_Quality       -> VideoQuality object
        /// Supergenre          -> SuperGenre
        /// SupportForVisuallyImpaired -> HasSupportForVisuallyImpaired
        /// SupportForHearingImpaired  -> HasSupportForHearingImpaired
        /// 
        /// </summary>
        /// <param name="parent">The element.</param>
        protected override G_Movie_DetailLevel1 Parse(XElement parent)
        {
            // Stays at its default when parent is null or lacks the DetailLevel1 marker.
            G_Movie_DetailLevel1 result = default(G_Movie_DetailLevel1);

            // Element finds the first direct child named DetailLevel1. Its position does not
            // matter, because the loop below still visits every child, including those before it.
            // An element for another detail level lacks this child and yields the default.
            if (null != parent && null != parent.Element("DetailLevel1"))
            {
                result = new G_Movie_DetailLevel1();
                foreach (XElement element in parent.Elements())
                {
                    string name = element.Name.ToString();
                    // Only unqualified tag names match, because a namespaced XName renders as
                    // {uri}Name.
                    switch (name)
                    {
                        case "DetailLevel1":
                            result.DetailLevel1 = element.Value;
                            break;
                        case "Title":
                            result.Title = element.Value;
                            break;
                        case "RentalItems":
                            result.RentalItems = _RentalItemsParser.Parse(element);
                            break;
                        case "RatingType":
                            // RatingType and Video_Quality use First, so text with no equal entry
                            // in their Values collections throws InvalidOperationException. The
                            // flag cases throw FormatException for anything but true or false.
                            result.RatingType = RatingType.Values.First(r => r.Value == element.Value);
                            break;
                        case "RatingCode":
                            result.RatingCode = element.Value;
                            break;
                        case "HasER":
                            result.HasEr = bool.Parse(element.Value);
                            break;
                        case "ExtendedRatingsList":
                            result.ExtendedRatingList = _ExtendedRatingsListParser.Parse(element);
                            break;
                        case "ExternalID":
                            result.ExternalId = element.Value;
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
                        case "LanguageType":
                            result.LanguageType = element.Value;
                            break;
                        case "GroupTitle":
                            result.GroupTitle = element.Value;
                            break;
                        case "SeriesTitle":
                            result.SeriesTitle = element.Value;
                            break;
                        case "Genre":
                            result.Genre = element.Value;
                            break;
                        // MovieBG is stored as raw text without integer parsing.
                        case "MovieBG":
                            result.MovieBackgroundImage = element.Value;
                            break;
                        case "Video_Quality":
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
                        // AudioLanguages and SubtitleLanguages are read here as raw strings. The
                        // singular AudioLanguage and SubTitleLanguage children have no case at
                        // this level and are ignored.
                        case "AudioLanguages":
                            result.AudioLanguages = element.Value;
                            break;
                        case "SubtitleLanguages":
                            result.SubtitleLanguages = element.Value;
                            break;
                    }
                }
            }
            // Returns the filled object, or the default when the marker child was missing.
            return result;
        }
    }
}

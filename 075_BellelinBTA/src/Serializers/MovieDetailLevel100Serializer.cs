/*
 * Converts the full movie detail record between model and XElement. Reading is delegated whole to
 * the parser from ParserFactory. Writing builds one G_Movie_DetailLevel100 element from simple
 * values and from the shared instances of eight other serializers. Each nested serializer's output
 * is renamed to the element name this record uses. Optional values become a null argument, which
 * the XElement constructor skips, so missing data leaves no element instead of an empty one.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.Core.Serialization;
using Bellelin.BTA.Parsers;

namespace Bellelin.BTA.Serializers
{
    /// <summary>
    /// Serializes a single movie record at detail level 100. The nested serializers it keeps in
    /// fields are singletons, read once when this instance is constructed.
    /// </summary>
    internal class MovieDetailLevel100Serializer : BaseSerializer<G_Movie_DetailLevel100, XElement>
    {
        /// <summary>
        /// This is the only instance, because the private constructor stops other code from making
        /// more.
        /// </summary>
        public static readonly MovieDetailLevel100Serializer Instance = new MovieDetailLevel100Serializer();

        /// <summary>
        /// Parser that Deserialize hands the whole element to.
        /// </summary>
        private readonly IParser<XElement, G_Movie_DetailLevel100> _MovieDetailLevel100Parser = ParserFactory.MovieDetailLevel100Parser;
        /// <summary>
        /// Nested serializers for sub-objects. Serialize renames each result to the child name this
        /// record uses, such as AvailMDPs for the MDP list and MediaAssets for the asset list.
        /// </summary>
        private readonly ISerializer<RentalItems, XElement> _RentalItemsSerializer = RentalItemsSerializer.Instance;
        private readonly ISerializer<ExtendedRatingsList, XElement> _ExtendedRatingsListSerializer = ExtendedRatingsListSerializer.Instance;
        private readonly ISerializer<T_MDPs, XElement> _MdpsSerializer = MdpsSerializer.Instance;
        private readonly ISerializer<T_TOP_MediaDistributionProfilesList2, XElement> _MediaDistributionProfilesList2Serializer = TopMediaDistributionProfilesList2Serializer.Instance;
        private readonly ISerializer<T_TOP_MediaAssetsList, XElement> _MediaAssetsListSerializer = TopMediaAssetsListSerializer.Instance;
        private readonly ISerializer<T_OCI_ProtectionSettingList, XElement> _OciProtectionSettingListSerializer = OciProtectionSettingListSerializer.Instance;
        private readonly ISerializer<GroupCategories, XElement> _GroupCategoriesSerializer = GroupCategoriesSerializer.Instance;
        /// <summary>
        /// Used only when Download2GoParameters is set; otherwise the D2GOParameters child is left
        /// out.
        /// </summary>
        private readonly ISerializer<D2GOParameters, XElement> _D2GOParametersSerializer = D2GOParametersSerializer.Instance;

        private MovieDetailLevel100Serializer()
        {
        }

        /// <summary>
        /// Deserialize and Serialize are protected. Other serializers here reach them through
        /// ISerializer, as this class does with its own nested serializers.
        /// </summary>
        protected override G_Movie_DetailLevel100 Deserialize(XElement serialized)
        {
            // Nothing is checked here, so the parser alone decides how the element maps back to
            // the model.
            return _MovieDetailLevel100Parser.Parse(serialized);
        }

        /// <summary>
        /// Writes each property as a child element in the order the arguments are listed, so moving
        /// an argument moves its element in the output. Element names differ in case and form, for
        /// example isChargeable, HDContent and Vhp-ordering, and must be kept exactly as written.
        /// </summary>
        protected override XElement Serialize(G_Movie_DetailLevel100 instance)
        {
            // Stays null for a null instance, so a caller gets null back rather than an empty
            // G_Movie_DetailLevel100 element.
            XElement result = null;

            // Booleans go through ToString().ToLower(), which turns True into true, so HDContent,
            // IS3DContent, the is-flags, ComingSoonFlag and SignalInfoPage all read lowercase true
            // or false.
            if (instance != null)
            {
                // Properties guarded by a null or HasValue test become a null argument when
                // missing, which drops their child; the other properties are always written, even
                // as empty elements. Name lists such as Actors become a wrapper with one child per
                // item, so two actors give Actors holding two Actor elements, and a null list
                // drops the wrapper. Dates are written as the number returned by
                // TotalMillisecondsSince1970Jan1st. Each VODPackage holds its item's ToString.
                // HasER and the two support flags appear only when they have a value, and they are
                // lowercased like the other booleans.
                result = new XElement("G_Movie_DetailLevel100",
                    new XElement("Subtype", instance.Subtype.Value),
                    new XElement("ID", instance.Id),
                    new XElement("Title", instance.Title),
                    new XElement("SortName", instance.SortName),
                    instance.Actors == null ? null : new XElement("Actors", instance.Actors.Select(i => new XElement("Actor", i)).ToList()),
                    instance.Directors == null ? null : new XElement("Directors", instance.Directors.Select(i => new XElement("Director", i)).ToList()),
                    instance.Artists == null ? null : new XElement("Artists", instance.Artists.Select(i => new XElement("Artist", i)).ToList()),
                    instance.Producers == null ? null : new XElement("Producers", instance.Producers.Select(i => new XElement("Producer", i)).ToList()),
                    _RentalItemsSerializer.Serialize(instance.RentalItems).UpdateName("RentalItems"),
                    new XElement("LicenseBeginDate", instance.LicenseBeginDate.TotalMillisecondsSince1970Jan1st()),
                    new XElement("LicenseEndDate", instance.LicenseEndDate.TotalMillisecondsSince1970Jan1st()),
                    new XElement("RatingType", instance.RatingType.Value),
                    new XElement("RatingCode", instance.RatingCode),
                    instance.HasEr.HasValue ? new XElement("HasER", instance.HasEr.Value.ToString().ToLower()) : null,
                    _ExtendedRatingsListSerializer.Serialize(instance.ExtendedRatingList).UpdateName("ExtendedRatingsList"),
                    instance.StarRatingCode == null ? null : new XElement("StarRatingCode", instance.StarRatingCode),
                    instance.ItemUrl == null ? null : new XElement("ItemURL", instance.ItemUrl),
                    new XElement("ExternalID", instance.ExternalId),
                    _MediaDistributionProfilesList2Serializer.Serialize(instance.MediaDistributionProfiles).UpdateName("MediaDistributionProfiles"),
                    _MediaAssetsListSerializer.Serialize(instance.MediaAssets).UpdateName("MediaAssets"),
                    instance.PreviewUrl == null ? null : new XElement("PreviewURL", instance.PreviewUrl),
                    instance.Jpeg == null ? null : new XElement("JPEG", instance.Jpeg),
                    new XElement("AssetURL", instance.AssetUrl),
                    new XElement("BitRate", instance.Bitrate),
                    new XElement("HDContent", instance.IsHdContent.ToString().ToLower()),
                    new XElement("Resolution", instance.Resolution),
                    new XElement("IS3DContent", instance.Is3dContent.ToString().ToLower()),
                    _MdpsSerializer.Serialize(instance.AvailableMdps).UpdateName("AvailMDPs"),
                    new XElement("Runtime", instance.RuntimeInMinutes),
                    new XElement("isChargeable", instance.IsChargeable.ToString().ToLower()),
                    new XElement("isNewRelease", instance.IsNewRelease.ToString().ToLower()),
                    new XElement("isAnimatedProgram", instance.IsAnimatedProgram.ToString().ToLower()),
                    new XElement("isBlackandWhite", instance.IsBlackAndWhite.ToString().ToLower()),
                    new XElement("isInfomercial", instance.IsInfomercial.ToString().ToLower()),
                    new XElement("isLetterBoxVersion", instance.IsLetterBoxVersion.ToString().ToLower()),
                    new XElement("isLocked", instance.IsLocked.ToString().ToLower()),
                    new XElement("isSeasonalProgram", instance.IsSeasonalProgram.ToString().ToLower()),
                    new XElement("isSurroundSound", instance.IsSurroundSound.ToString().ToLower()),
                    new XElement("isMusicVideo", instance.IsMusicVideo.ToString().ToLower()),
                    new XElement("isExtendable", instance.IsExtendable.ToString().ToLower()),
                    new XElement("ComingSoonFlag", instance.ComingSoonFlag.ToString().ToLower()),
                    new XElement("shortDescription", instance.ShortDescription),
                    new XElement("longDescription", instance.LongDescription),
                    new XElement("LanguageType", instance.LanguageType),
                    new XElement("AudioLanguage", instance.AudioLanguage),
                    instance.SubtitleLanguage == null ? null : new XElement("SubTitleLanguage", instance.SubtitleLanguage),
                    new XElement("SecurityCode", instance.SecurityCode),
                    new XElement("SecurityDescription", instance.SecurityDescription),
                    new XElement("SecurityOption", instance.SecurityOption),
                    new XElement("SecurityOptionDescription", instance.SecurityOptionDescription),
                    _OciProtectionSettingListSerializer.Serialize(instance.ProtectionSettingList).UpdateName("ProtectionSettingList"),
                    new XElement("ProviderName", instance.ProviderName),
                    new XElement("ProviderLogoName", instance.ProviderLogoName),    
                    !instance.GloballyFeaturedPosition.HasValue ? null : new XElement("GloballyFeatured", instance.GloballyFeaturedPosition.Value),
                    new XElement("VODPackageList", instance.VodPackageList.Select(i => new XElement("VODPackage", i.ToString())).ToList()),
                    _GroupCategoriesSerializer.Serialize(instance.GroupCategories).UpdateName("GroupCategories"),
                    !instance.VhpOrdering.HasValue ? null : new XElement("Vhp-ordering", instance.VhpOrdering.Value.ToString()),    
                    new XElement("SignalInfoPage", instance.SignalInfoPage.ToString().ToLower()),
                    new XElement("InfoPage", instance.InfoPage.Value),
                    new XElement("BoxOfficeGross", instance.BoxOfficeGross),
                    new XElement("ReleaseYear", instance.ReleaseYear.ToString()),
                    new XElement("HomeReleaseDate", instance.HomeReleaseDate.TotalMillisecondsSince1970Jan1st().ToString()),
                    new XElement("HomeReleaseEndDate", instance.HomeReleaseEndDate.TotalMillisecondsSince1970Jan1st().ToString()),                                        
                    instance.ProgramId == null ? null : new XElement("ProgramID", instance.ProgramId),
                    instance.GroupId == null ? null : new XElement("GroupID", instance.GroupId),
                    instance.GroupTitle == null ? null : new XElement("GroupTitle", instance.GroupTitle),
                    instance.SeriesId == null ? null : new XElement("SeriesID", instance.SeriesId),
                    instance.SeriesTitle == null ? null : new XElement("SeriesTitle", instance.SeriesTitle),
                    !instance.SeasonNumber.HasValue ? null : new XElement("SeasonNumber", instance.SeasonNumber.Value.ToString()),
                    !instance.EpisodeNumber.HasValue ? null : new XElement("EpisodeNumber", instance.EpisodeNumber.Value.ToString()),
                    instance.FacebookObjId == null ? null : new XElement("FacebookObjID", instance.FacebookObjId),
                    !instance.NumberOfRentals.HasValue ? null : new XElement("NumberOfRentals", instance.NumberOfRentals),
                    instance.Genre == null ? null : new XElement("Genre", instance.Genre),
                    instance.MovieBackgroundImage == null ? null : new XElement("MovieBG", instance.MovieBackgroundImage),
                    instance.VideoQuality == null ? null : new XElement("Video_Quality", instance.VideoQuality.Value),
                    instance.SuperGenre == null ? null : new XElement("Supergenre", instance.SuperGenre),
                    instance.Download2GoParameters == null ? null : _D2GOParametersSerializer.Serialize(instance.Download2GoParameters).UpdateName("D2GOParameters"),
                    !instance.HasSupportForVisuallyImpaired.HasValue ? null : new XElement("SupportForVisuallyImpaired", instance.HasSupportForVisuallyImpaired.ToString().ToLower()),
                    !instance.HasSupportForHearingImpaired.HasValue ? null : new XElement("SupportForHearingImpaired", instance.HasSupportForHearingImpaired.ToString().ToLower()),
                    instance.AudioLanguages == null ? null : new XElement("AudioLanguages", instance.AudioLanguages),
                    instance.SubtitleLanguages == null ? null : new XElement("SubtitleLanguages", instance.SubtitleLanguages)
                    );
            }
            
            // Returns either null for a null instance or the fully built element.
            return result;
        }
    }
}

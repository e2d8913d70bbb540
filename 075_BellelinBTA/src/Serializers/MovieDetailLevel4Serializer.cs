/*
 * Turns a G_Movie_DetailLevel4 record into one G_Movie_DetailLevel4 element that holds every movie
 * field as a child in a fixed order, and parses such an element back through the factory parser.
 * Nested parts are handed to their own serializer singletons: rental items, ratings, distribution
 * profiles, media assets, MDPs, protection settings and group categories. Each nested output is
 * passed through UpdateName with the element name this format uses. The serializer itself is a
 * singleton created when the type is initialised, and each collaborator is captured once in a
 * readonly field at that point.
 */
using System.Linq;
using System.Xml.Linq;
using Bellelin.BTA.Model;
using Bellelin.BTA.Parsers;
using Bellelin.Core.Serialization;

namespace Bellelin.BTA.Serializers
{
    internal class MovieDetailLevel4Serializer : BaseSerializer<G_Movie_DetailLevel4, XElement>
    {
        /// <summary>
        /// The single shared instance; the private constructor keeps other code from creating more.
        /// </summary>
        public static readonly MovieDetailLevel4Serializer Instance = new MovieDetailLevel4Serializer();

        private readonly IParser<XElement, G_Movie_DetailLevel4> _MovieDetailLevel4Parser = ParserFactory.MovieDetailLevel4Parser;
        /// <summary>
        /// Each nested serializer is read from its class's Instance field here, so those classes
        /// are initialised when this singleton is constructed.
        /// </summary>
        private readonly ISerializer<RentalItems, XElement> _RentalItemsSerializer = RentalItemsSerializer.Instance;
        private readonly ISerializer<ExtendedRatingsList, XElement> _ExtendedRatingsListSerializer = ExtendedRatingsListSerializer.Instance;
        private readonly ISerializer<T_MDPs, XElement> _MdpsSerializer = MdpsSerializer.Instance;
        private readonly ISerializer<T_TOP_MediaDistributionProfilesList2, XElement> _MediaDistributionProfilesList2Serializer = TopMediaDistributionProfilesList2Serializer.Instance;
        private readonly ISerializer<T_TOP_MediaAssetsList, XElement> _MediaAssetsListSerializer = TopMediaAssetsListSerializer.Instance;
        private readonly ISerializer<T_OCI_ProtectionSettingList, XElement> _OciProtectionSettingListSerializer = OciProtectionSettingListSerializer.Instance;
        private readonly ISerializer<GroupCategories, XElement> _GroupCategoriesSerializer = GroupCategoriesSerializer.Instance;

        private MovieDetailLevel4Serializer() { }

        /// <summary>
        /// Reading is left entirely to the parser; nothing here checks the element name or content.
        /// </summary>
        protected override G_Movie_DetailLevel4 Deserialize(XElement serialized)
        {
            return _MovieDetailLevel4Parser.Parse(serialized);
        }

        /// <summary>
        /// All four date fields are written as the value of TotalMillisecondsSince1970Jan1st:
        /// LicenseBeginDate, LicenseEndDate, HomeReleaseDate and HomeReleaseEndDate. The last two
        /// are converted to strings explicitly. RatingType, InfoPage and VideoQuality are written
        /// from their Value.
        /// </summary>
        protected override XElement Serialize(G_Movie_DetailLevel4 instance)
        {
            XElement res = null;
            // A null movie yields a null element rather than an empty one, so a parent XElement
            // that receives the result gets no child at all.
            if (instance != null)
            {
                // Argument order is the element order in the output. Optional strings and
                // nullables become null and vanish from the element, while required fields are
                // always written, even when empty. Booleans go through ToString().ToLower(), so
                // true is written as true rather than True. The two impaired-support flags are
                // written only when HasValue is true. VodPackageList is required: each entry
                // becomes a VODPackage child via ToString, an empty list gives an empty
                // VODPackageList, and a null list would make Select throw. Element names such as
                // longDescription, Vhp-ordering, Video_Quality and Supergenre are literal and
                // differ from the property names.
                res = new XElement("G_Movie_DetailLevel4",
                    new XElement("DetailLevel4", instance.DetailLevel4),
                    new XElement("Title", instance.Title),
                    new XElement("SortName", instance.SortName),
                    _RentalItemsSerializer.Serialize(instance.RentalItems).UpdateName("RentalItems"),
                    new XElement("LicenseBeginDate", instance.LicenseBeginDate.TotalMillisecondsSince1970Jan1st()),
                    new XElement("LicenseEndDate", instance.LicenseEndDate.TotalMillisecondsSince1970Jan1st()),
                    new XElement("RatingType", instance.RatingType.Value),
                    new XElement("RatingCode", instance.RatingCode),
                    _ExtendedRatingsListSerializer.Serialize(instance.ExtendedRatingList).UpdateName("ExtendedRatingsList"),
                    instance.ItemUrl == null ? null : new XElement("ItemURL", instance.ItemUrl),
                    new XElement("ExternalID", instance.ExternalId),
                    _MediaDistributionProfilesList2Serializer.Serialize(instance.MediaDistributionProfiles).UpdateName("MediaDistributionProfiles"),
                    _MediaAssetsListSerializer.Serialize(instance.MediaAssets).UpdateName("MediaAssets"),
                    instance.PreviewUrl == null ? null : new XElement("PreviewURL", instance.PreviewUrl),
                    instance.Jpeg == null ? null : new XElement("JPEG", instance.Jpeg),
                    new XElement("AssetURL", instance.AssetUrl),
                    new XElement("BitRate", instance.Bitrate),
                    new XElement("HDContent", instance.IsHdContent.ToString().ToLower()),
                    new XElement("IS3DContent", instance.Is3dContent.ToString().ToLower()),
                    _MdpsSerializer.Serialize(instance.AvailableMdps).UpdateName("AvailMDPs"),
                    new XElement("Runtime", instance.RuntimeInMinutes),
                    new XElement("ComingSoonFlag", instance.ComingSoonFlag.ToString().ToLower()),
                    new XElement("longDescription", instance.LongDescription),
                    new XElement("LanguageType", instance.LanguageType),
                    new XElement("AudioLanguage", instance.AudioLanguage),
                    instance.SubtitleLanguage == null ? null : new XElement("SubTitleLanguage", instance.SubtitleLanguage),
                    _OciProtectionSettingListSerializer.Serialize(instance.ProtectionSettingList).UpdateName("ProtectionSettingList"),
                    new XElement("ProviderName", instance.ProviderName),
                    new XElement("ProviderLogoName", instance.ProviderLogoName),
                    !instance.GloballyFeaturedPosition.HasValue ? null : new XElement("GloballyFeatured", instance.GloballyFeaturedPosition.Value),
                    new XElement("VODPackageList", instance.VodPackageList.Select(i => new XElement("VODPackage", i.ToString())).ToList()),
                    _GroupCategoriesSerializer.Serialize(instance.GroupCategories).UpdateName("GroupCategories"),
                    !instance.VhpOrdering.HasValue ? null : new XElement("Vhp-ordering", instance.VhpOrdering.Value.ToString()),
                    new XElement("SignalInfoPage", instance.SignalInfoPage.ToString().ToLower()),
                    new XElement("InfoPage", instance.InfoPage.Value),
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
                    instance.Genre == null ? null : new XElement("Genre", instance.Genre),
                    instance.MovieBackgroundImage == null ? null : new XElement("MovieBG", instance.MovieBackgroundImage),
                    instance.VideoQuality == null ? null : new XElement("Video_Quality", instance.VideoQuality.Value),
                    instance.SuperGenre == null ? null : new XElement("Supergenre", instance.SuperGenre),
                    !instance.HasSupportForVisuallyImpaired.HasValue ? null : new XElement("SupportForVisuallyImpaired", instance.HasSupportForVisuallyImpaired.ToString().ToLower()),
                    !instance.HasSupportForHearingImpaired.HasValue ? null : new XElement("SupportForHearingImpaired", instance.HasSupportForHearingImpaired.ToString().ToLower()),
                    instance.AudioLanguages == null ? null : new XElement("AudioLanguages", instance.AudioLanguages),
                    instance.SubtitleLanguages == null ? null : new XElement("SubtitleLanguages", instance.SubtitleLanguages)
                );
            }
            // Returns null when the input was null, otherwise the fully built element.
            return res;
        }
    }
}

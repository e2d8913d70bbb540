/*
 * Converts G_Movie_DetailLevel3 models to and from XElement through one shared instance; this is
 * the widest of the three movie detail levels. Reading is delegated to a parser from
 * ParserFactory. Writing builds the element inline and sends each list-valued field (rental items,
 * extended ratings, distribution profiles, media assets, MDPs, protection settings and group
 * categories) through its own shared serializer. Each result is renamed with UpdateName. A null
 * model gives a null element.
 */
namespace Bellelin.BTA.Serializers
{
    using System.Xml.Linq;
    using Core.Serialization;
    using Model;
    using Parsers;

    /// <summary>
    /// This is a single shared instance, since the constructor is private and only Instance creates
    /// one. The fields therefore capture each nested serializer once.
    /// </summary>
    internal class MovieDetailLevel3Serializer : BaseSerializer<G_Movie_DetailLevel3, XElement>
    {
        private readonly IParser<XElement, G_Movie_DetailLevel3> _MovieDetailLevel3Parser = ParserFactory.MovieDetailLevel3Parser;
        private readonly ISerializer<RentalItems, XElement> _RentalItemsSerializer = RentalItemsSerializer.Instance;
        private readonly ISerializer<ExtendedRatingsList, XElement> _ExtendedRatingsListSerializer = ExtendedRatingsListSerializer.Instance;
        private readonly ISerializer<T_MDPs, XElement> _MdpsSerializer = MdpsSerializer.Instance;
        private readonly ISerializer<T_TOP_MediaDistributionProfilesList2, XElement> _MediaDistributionProfilesList2Serializer = TopMediaDistributionProfilesList2Serializer.Instance;
        private readonly ISerializer<T_TOP_MediaAssetsList, XElement> _MediaAssetsListSerializer = TopMediaAssetsListSerializer.Instance;
        /// <summary>
        /// The protection setting and group category serializers are used only at this level. Their
        /// output becomes ProtectionSettingList and GroupCategories.
        /// </summary>
        private readonly ISerializer<T_OCI_ProtectionSettingList, XElement> _OciProtectionSettingListSerializer = OciProtectionSettingListSerializer.Instance;
        private readonly ISerializer<GroupCategories, XElement> _GroupCategoriesSerializer = GroupCategoriesSerializer.Instance;

        public static readonly MovieDetailLevel3Serializer Instance = new MovieDetailLevel3Serializer();

        private MovieDetailLevel3Serializer() { }

        /// <summary>
        /// The parser alone turns the element back into a model; no validation happens here.
        /// </summary>
        protected override G_Movie_DetailLevel3 Deserialize(XElement serialized)
        {
            return _MovieDetailLevel3Parser.Parse(serialized);
        }

        protected override XElement Serialize(G_Movie_DetailLevel3 instance)
        {
            // This stays null when no model is given, and that null is what the caller receives.
            XElement serialized = null;

            if (instance != null)
            {
                // Both license dates are written as the numbers from
                // TotalMillisecondsSince1970Jan1st. Booleans such as ComingSoonFlag, HDContent and
                // IS3DContent are lower-cased, so true is written as true rather than True.
                // Runtime and BitRate always appear. VhpOrdering, ProgramID and the other guarded
                // fields drop out when null, because XElement ignores null children, while an
                // unguarded null yields an empty tag. A VhpOrdering of 5 gives
                // <Vhp-ordering>5</Vhp-ordering>. Names such as Vhp-ordering, longDescription and
                // Video_Quality are exact, and children keep argument order.
                serialized = new XElement("G_Movie_DetailLevel3",
                    new XElement("DetailLevel3", instance.DetailLevel3),
                    new XElement("Title", instance.Title),
                    new XElement("SortName", instance.SortName),
                    _RentalItemsSerializer.Serialize(instance.RentalItems).UpdateName("RentalItems"),
                    new XElement("LicenseBeginDate", instance.LicenseBeginDate.TotalMillisecondsSince1970Jan1st()),
                    new XElement("LicenseEndDate", instance.LicenseEndDate.TotalMillisecondsSince1970Jan1st()),
                    new XElement("RatingType", instance.RatingType.Value),
                    new XElement("RatingCode", instance.RatingCode),
                    instance.HasEr == null ? null : new XElement("HasER", instance.HasEr.Value.ToString().ToLower()),
                    _ExtendedRatingsListSerializer.Serialize(instance.ExtendedRatingList).UpdateName("ExtendedRatingsList"),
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
                    _GroupCategoriesSerializer.Serialize(instance.GroupCategories).UpdateName("GroupCategories"),
                    instance.VhpOrdering == null ? null : new XElement("Vhp-ordering", instance.VhpOrdering.Value.ToString()),
                    instance.ProgramId == null ? null : new XElement("ProgramID", instance.ProgramId),
                    instance.GroupTitle == null ? null : new XElement("GroupTitle", instance.GroupTitle),
                    instance.SeriesTitle == null ? null : new XElement("SeriesTitle", instance.SeriesTitle),
                    instance.SeasonNumber == null ? null : new XElement("SeasonNumber", instance.SeasonNumber.Value.ToString()),
                    instance.EpisodeNumber == null ? null : new XElement("EpisodeNumber", instance.EpisodeNumber.Value.ToString()),
                    instance.FacebookObjId == null ? null : new XElement("FacebookObjID", instance.FacebookObjId),
                    instance.Genre == null ? null : new XElement("Genre", instance.Genre),
                    instance.MovieBackgroundImage == null ? null : new XElement("MovieBG", instance.MovieBackgroundImage),
                    instance.VideoQuality == null ? null : new XElement("Video_Quality", instance.VideoQuality.Value),
                    instance.SuperGenre == null ? null : new XElement("Supergenre", instance.SuperGenre),
                    instance.HasSupportForVisuallyImpaired == null ? null : new XElement("SupportForVisuallyImpaired", instance.HasSupportForVisuallyImpaired.ToString().ToLower()),
                    instance.HasSupportForHearingImpaired == null ? null : new XElement("SupportForHearingImpaired", instance.HasSupportForHearingImpaired.ToString().ToLower()),
                    instance.AudioLanguages == null ? null : new XElement("AudioLanguages", instance.AudioLanguages),
                    instance.SubtitleLanguages == null ? null : new XElement("SubtitleLanguages", instance.SubtitleLanguages)
                );
            }

            // The result is null only when the incoming model was null.
            return serialized;
        }
    }
}

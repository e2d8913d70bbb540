/*
 * Converts G_Movie_DetailLevel2 models to and from XElement through one shared instance, in the
 * same pattern as the level 1 serializer but with more fields. Parsing goes to the ParserFactory
 * parser. Writing builds the tree inline and hands rental items, extended ratings, media
 * distribution profiles, media assets and available MDPs to their own shared serializers, each
 * result renamed through UpdateName. A null model gives a null element.
 */
namespace Bellelin.BTA.Serializers
{
    using System.Xml.Linq;
    using Core.Serialization;
    using Model;
    using Parsers;

    /// <summary>
    /// The private constructor plus the static Instance keep a single object. Its fields hold the
    /// nested serializers used by every call.
    /// </summary>
    internal class MovieDetailLevel2Serializer : BaseSerializer<G_Movie_DetailLevel2, XElement>
    {
        private readonly IParser<XElement, G_Movie_DetailLevel2> _MovieDetailLevel2Parser = ParserFactory.MovieDetailLevel2Parser;
        private readonly ISerializer<RentalItems, XElement> _RentalItemsSerializer = RentalItemsSerializer.Instance;
        private readonly ISerializer<ExtendedRatingsList, XElement> _ExtendedRatingsListSerializer = ExtendedRatingsListSerializer.Instance;
        private readonly ISerializer<T_MDPs, XElement> _MdpsSerializer = MdpsSerializer.Instance;
        /// <summary>
        /// The profile and asset list serializers are what this level adds over level 1. Their
        /// output is written under MediaDistributionProfiles and MediaAssets.
        /// </summary>
        private readonly ISerializer<T_TOP_MediaDistributionProfilesList2, XElement> _MediaDistributionProfilesList2Serializer = TopMediaDistributionProfilesList2Serializer.Instance;
        private readonly ISerializer<T_TOP_MediaAssetsList, XElement> _MediaAssetsListSerializer = TopMediaAssetsListSerializer.Instance;

        public static readonly MovieDetailLevel2Serializer Instance = new MovieDetailLevel2Serializer();

        private MovieDetailLevel2Serializer() { }

        /// <summary>
        /// Reading is delegated whole to the parser, with no check on the element name or content
        /// here.
        /// </summary>
        protected override G_Movie_DetailLevel2 Deserialize(XElement serialized)
        {
            return _MovieDetailLevel2Parser.Parse(serialized);
        }

        protected override XElement Serialize(G_Movie_DetailLevel2 instance)
        {
            XElement serialized = null;

            // A null model skips building entirely and leaves serialized as null.
            if (instance != null)
            {
                // The license end date is written as the number returned by
                // TotalMillisecondsSince1970Jan1st, not as a date string. Unguarded fields such as
                // SortName and longDescription always appear, as an empty tag when null. Guarded
                // ones such as SeasonNumber, EpisodeNumber and FacebookObjID drop out when null,
                // because XElement skips null content. A SeasonNumber of 2 is written as
                // <SeasonNumber>2</SeasonNumber>. Tag spelling and case, for example
                // longDescription and SubTitleLanguage, are exact, and children follow argument
                // order.
                serialized = new XElement("G_Movie_DetailLevel2",
                    new XElement("DetailLevel2", instance.DetailLevel2),
                    new XElement("Title", instance.Title),
                    new XElement("SortName", instance.SortName),
                    _RentalItemsSerializer.Serialize(instance.RentalItems).UpdateName("RentalItems"),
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
                    new XElement("HDContent", instance.IsHdContent.ToString().ToLower()),
                    new XElement("IS3DContent", instance.Is3dContent.ToString().ToLower()),
                    _MdpsSerializer.Serialize(instance.AvailableMdps).UpdateName("AvailMDPs"),
                    new XElement("longDescription", instance.LongDescription),
                    new XElement("LanguageType", instance.LanguageType),
                    new XElement("AudioLanguage", instance.AudioLanguage),
                    instance.SubtitleLanguage == null ? null : new XElement("SubTitleLanguage", instance.SubtitleLanguage),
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

            // This is null only when the model was null.
            return serialized;
        }
    }
}

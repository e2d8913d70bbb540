/*
 * Converts a G_Movie_DetailLevel1 model to and from an XElement through one shared instance.
 * Reading is handed whole to a parser taken from ParserFactory. Writing builds the element tree
 * here and passes the rental items, extended ratings and available MDP lists to their own shared
 * serializers, running each result through UpdateName with the tag used at that spot. A null model
 * gives a null element.
 */
namespace Bellelin.BTA.Serializers
{
    using System.Xml.Linq;
    using Core.Serialization;
    using Model;
    using Parsers;

    /// <summary>
    /// There is only one instance, because the constructor is private and Instance is the only
    /// place one is created. Every caller therefore shares the nested serializers held in the
    /// fields below.
    /// </summary>
    internal class MovieDetailLevel1Serializer : BaseSerializer<G_Movie_DetailLevel1, XElement>
    {
        /// <summary>
        /// These field initializers run once, when Instance is created, and keep the parser and the
        /// other serializers' shared instances for every later call.
        /// </summary>
        private readonly IParser<XElement, G_Movie_DetailLevel1> _MovieDetailLevel1Parser = ParserFactory.MovieDetailLevel1Parser;
        private readonly ISerializer<RentalItems, XElement> _RentalItemsSerializer = RentalItemsSerializer.Instance;
        private readonly ISerializer<ExtendedRatingsList, XElement> _ExtendedRatingsListSerializer = ExtendedRatingsListSerializer.Instance;
        private readonly ISerializer<T_MDPs, XElement> _MdpsSerializer = MdpsSerializer.Instance;

        public static readonly MovieDetailLevel1Serializer Instance = new MovieDetailLevel1Serializer();

        private MovieDetailLevel1Serializer() { }

        /// <summary>
        /// Reading is entirely the parser's job; nothing here checks the element first.
        /// </summary>
        protected override G_Movie_DetailLevel1 Deserialize(XElement serialized)
        {
            return _MovieDetailLevel1Parser.Parse(serialized);
        }

        protected override XElement Serialize(G_Movie_DetailLevel1 instance)
        {
            XElement serialized = null;

            // A null model returns the null set above and calls no nested serializer.
            if (instance != null)
            {
                // Children appear in argument order. Unguarded fields always produce an element,
                // which is empty when the value is null. Guarded fields pass null instead, and
                // XElement skips null content, so the tag is left out. Booleans are lower-cased,
                // so HasEr = true gives <HasER>true</HasER>, while HasEr = null gives no HasER tag
                // at all.
                serialized = new XElement("G_Movie_DetailLevel1",
                    new XElement("DetailLevel1", instance.DetailLevel1),
                    new XElement("Title", instance.Title),
                    _RentalItemsSerializer.Serialize(instance.RentalItems).UpdateName("RentalItems"),
                    new XElement("RatingType", instance.RatingType.Value),
                    new XElement("RatingCode", instance.RatingCode),
                    instance.HasEr == null ? null : new XElement("HasER", instance.HasEr.Value.ToString().ToLower()),
                    _ExtendedRatingsListSerializer.Serialize(instance.ExtendedRatingList).UpdateName("ExtendedRatingsList"),
                    new XElement("ExternalID", instance.ExternalId),
                    instance.Jpeg == null ? null : new XElement("JPEG", instance.Jpeg),
                    new XElement("AssetURL", instance.AssetUrl),
                    new XElement("HDContent", instance.IsHdContent.ToString().ToLower()),
                    new XElement("IS3DContent", instance.Is3dContent.ToString().ToLower()),
                    _MdpsSerializer.Serialize(instance.AvailableMdps).UpdateName("AvailMDPs"),
                    new XElement("LanguageType", instance.LanguageType),
                    instance.GroupTitle == null ? null : new XElement("GroupTitle", instance.GroupTitle),
                    instance.SeriesTitle == null ? null : new XElement("SeriesTitle", instance.SeriesTitle),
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

            return serialized;
        }
    }
}

/*
 * Immutable bundle of on-demand item details for a message part: titles, identifiers, genre,
 * series position, pricing and type information. Every argument is stored unchanged and nothing is
 * validated, so any string or reference may be null or empty.
 */
namespace Bellelin.TV.DataCollection.Messages.Parts
{
    public class OnDemandSpecificMessagePartData
    {
        public OnDemandSpecificMessagePartData(string vodTitle, string groupTitle, string vodItemIdentifier, string vodExternalIdentifier, string externalId, string genre, string superGenre, string seriesTitle, uint? seriesNumber, uint? episodeNumber, VodType vodType, string rentalCost, string currencyUnit, string preview, ItemType itemType, QualityProfile qualityProfile)
        {
            VodTitle = vodTitle;
            GroupTitle = groupTitle;
            VodItemIdentifier = vodItemIdentifier;
            VodExternalIdentifier = vodExternalIdentifier;
            ExternalId = externalId;
            Genre = genre;
            SuperGenre = superGenre;
            SeriesTitle = seriesTitle;
            // Nullable, so series and episode numbers can be left unset. They are unsigned, so
            // negative values cannot be passed.
            SeriesNumber = seriesNumber;
            EpisodeNumber = episodeNumber;
            VodType = vodType;
            // The rental cost is kept as a string alongside its currency unit, so no numeric
            // parsing or rounding happens here.
            RentalCost = rentalCost;
            CurrencyUnit = currencyUnit;
            Preview = preview;
            ItemType = itemType;
            QualityProfile = qualityProfile;
        }

        public QualityProfile QualityProfile { get; }

        public ItemType ItemType { get; }

        public string VodTitle { get; }
        public string GroupTitle { get; }
        public string VodItemIdentifier { get; }
        public string VodExternalIdentifier { get; }
        public string ExternalId { get; }
        public string Genre { get; }
        public string SuperGenre { get; }
        public string SeriesTitle { get; }
        public uint? SeriesNumber { get; }
        public uint? EpisodeNumber { get; }
        public VodType VodType { get; }
        public string RentalCost { get; }
        public string CurrencyUnit { get; }
        public string Preview { get; }
    }
}

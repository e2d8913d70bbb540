/*
 * Extends the stream position with series id, season number and episode number, adding three JSON
 * keys after the ones the base class writes and reads.
 */
using Bellelin.TV.DataModel;
using SELTEREL.JSON;

namespace Bellelin.TV.DomainModel
{
    public class VODStreamPosition : StreamPosition, IVODStreamPosition
    {
        #region Properties

        private const string PropertySeriesId = "seriesId";
        private const string PropertySeasonNumber = "seasonNumber";
        private const string PropertyEpisodeNumber = "episodeNumber";

        public string SeriesId { get; set; }
        
        public int? SeasonNumber { get; set; }
       
        public int? EpisodeNumber { get; set; }

        #endregion

        #region serialization / deserialization        

        public override void Deserialize(IJsonValue value)
        {
            // The base call runs first, so its checks and common fields are applied before the
            // series keys are read.
            base.Deserialize(value);

            var jsonObject = value?.GetObject() ?? throw new System.InvalidOperationException();

            // Each series key is optional; a missing key leaves the property at its current value
            // instead of resetting it, so payloads without series data still load.
            if (jsonObject.Properties.ContainsKey(PropertySeriesId))
            {
                SeriesId = jsonObject.Properties[PropertySeriesId].DeserializeStringValue();
            }

            if (jsonObject.Properties.ContainsKey(PropertySeasonNumber))
            {
                // JSON numbers come back as double, and the cast to int? truncates, so 3.7 becomes
                // 3.
                SeasonNumber = (int?)jsonObject.Properties[PropertySeasonNumber].DeserializeNumberValue();
            }

            if (jsonObject.Properties.ContainsKey(PropertyEpisodeNumber))
            {
                EpisodeNumber = (int?)jsonObject.Properties[PropertyEpisodeNumber].DeserializeNumberValue();
            }
        }

        public override IJsonValue Serialize()
        {
            JsonObject result = (JsonObject)base.Serialize();

            if (result != null)
            {
                result.Properties.Add(PropertySeriesId, JsonSerializer.SerializeValue(SeriesId));
                // Numbers are written as double? to match the JSON number type, so a null number
                // is passed on as null.
                result.Properties.Add(PropertySeasonNumber, JsonSerializer.SerializeValue((double?)SeasonNumber));
                result.Properties.Add(PropertyEpisodeNumber, JsonSerializer.SerializeValue((double?)EpisodeNumber));
            }

            return result;
        }
        #endregion
    }
}

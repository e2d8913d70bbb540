using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
    /// <summary>
    /// Something that can be cast (a channel, airing, emission, program, recording or movie): it writes
    /// itself as the JSON the receiver reads back with the asset's own JSON constructor.
    /// </summary>
    public interface IGoogleCastMediaAsset
    {
        JsonObject CreateJsonMetaDataFromMediaAsset();
    }
}

using System;
using System.Collections.Generic;
using SELTEREL.JSON;

namespace Bellelin.GoogleCast.Discovery
{
    /// <summary>
    /// Writes the media metadata sent with a load: the form GoogleCastMediaMetaData reads back from the
    /// receiver. The play item ({"type", the asset under its type's key and, for a channel, its
    /// "airings"}) goes as a JSON text of its own under "playItem", beside the "sessionId".
    /// </summary>
    public static class GoogleCastMetaDataFactory
    {
        /// <summary>
        /// Dates go to and from the receiver as milliseconds after this moment (1 January 1970, UTC).
        /// </summary>
        public static readonly DateTime ReferenceUTCDate1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        const string SessionIdKey = "sessionId";
        const string PlayItemKey = "playItem";
        const string TypeKey = "type";
        const string AiringsKey = "airings";

        /// <summary>
        /// A channel, an airing (or emission, written the same way), a recording or a movie goes under
        /// its type; any other asset is written without a type, which the receiver treats as invalid.
        /// A null asset gives null.
        /// </summary>
        public static string CreateJsonMetadataFromMediaAsset(IGoogleCastMediaAsset mediaAsset, string sessionId, IList<IGoogleCastMediaAsset> airings)
        {
            if (mediaAsset == null)
            {
                return null;
            }

            GoogleCastMediaType mediaType = MediaTypeOf(mediaAsset);
            Dictionary<string, object> playItem = new Dictionary<string, object>();

            if (mediaType != GoogleCastMediaType.INVALID)
            {
                playItem.Add(TypeKey, mediaType.Name);
                playItem.Add(mediaType.Name, mediaAsset.CreateJsonMetaDataFromMediaAsset());

                if (mediaType == GoogleCastMediaType.CHANNEL && airings != null)
                {
                    List<IJsonValue> jsonAirings = new List<IJsonValue>();
                    foreach (IGoogleCastMediaAsset airing in airings)
                    {
                        if (airing != null)
                        {
                            jsonAirings.Add(airing.CreateJsonMetaDataFromMediaAsset());
                        }
                    }
                    playItem.Add(AiringsKey, new JsonArray(jsonAirings));
                }
            }

            return GoogleCastMessageFactory.CreateJsonObject(new Dictionary<string, object>
            {
                { SessionIdKey, sessionId },
                { PlayItemKey, GoogleCastMessageFactory.CreateJsonObject(playItem).Stringify() }
            }).Stringify();
        }

        static GoogleCastMediaType MediaTypeOf(IGoogleCastMediaAsset mediaAsset)
        {
            switch (mediaAsset)
            {
                case GoogleCastChannel _:
                    return GoogleCastMediaType.CHANNEL;
                case GoogleCastAiring _:
                case GoogleCastEmission _:
                    return GoogleCastMediaType.AIRING;
                case GoogleCastRecording _:
                    return GoogleCastMediaType.RECORDING;
                case GoogleCastMovie _:
                    return GoogleCastMediaType.MOVIE;
                default:
                    return GoogleCastMediaType.INVALID;
            }
        }
    }
}

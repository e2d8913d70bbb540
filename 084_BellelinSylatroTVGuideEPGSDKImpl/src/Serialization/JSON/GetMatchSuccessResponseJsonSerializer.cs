/*
 * Deserializes the airing match endpoint's JSON array into a SuccessResponseModel of
 * SpecialEventMatch entries, one per element. Each entry is built from the airingId, channelId and
 * matchId strings. Like the event serializer, it exposes ISerializer through explicit members that
 * forward to protected virtual ones. Serialization throws NotSupportedException.
 */
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetMatch;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Serialization.JSON
{
    internal class GetMatchSuccessResponseJsonSerializer :
        ISerializer<SuccessResponseModel, IJsonValue>
    {
        protected virtual IJsonValue Serialize(SuccessResponseModel instance)
        {
            throw new System.NotSupportedException();
        }

        protected virtual SuccessResponseModel Deserialize(IJsonValue serialized)
        {
            // A top-level value other than an array, or any element other than an object, throws
            // InvalidOperationException; an empty array yields an empty list.
            if (serialized.ValueType != SELTEREL.JSON.JsonValueType.Array)
            {
                throw new System.InvalidOperationException(nameof(serialized));
            }
            var serializedEvents = serialized.GetArray();
            var specialEventMatches = new System.Collections.Generic.List<SpecialEventMatch>();
            foreach (var jsonValue in serializedEvents.Values)
            {
                if (jsonValue.ValueType != JsonValueType.Object)
                {
                    throw new System.InvalidOperationException(nameof(jsonValue));
                }

                var serializedEvent = jsonValue.GetObject();
                // All three keys are required, and a missing one makes the dictionary lookup throw
                // for the whole response.
                var airingId = serializedEvent.Properties["airingId"].GetString();
                var channelId = serializedEvent.Properties["channelId"].GetString();
                var matchId = serializedEvent.Properties["matchId"].GetString();
                specialEventMatches.Add(new SpecialEventMatch(airingId,channelId,matchId));
            }

            return new SuccessResponseModel(specialEventMatches);

        }

        IJsonValue ISerializer<SuccessResponseModel, IJsonValue>.Serialize(SuccessResponseModel instance)
        {
            return Serialize(instance);
        }

        SuccessResponseModel ISerializer<SuccessResponseModel, IJsonValue>.Deserialize(IJsonValue serialized)
        {
            return Deserialize(serialized);
        }
    }
}

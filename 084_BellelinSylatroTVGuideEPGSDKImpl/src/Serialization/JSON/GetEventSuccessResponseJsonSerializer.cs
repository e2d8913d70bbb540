/*
 * Deserializes the event endpoint's JSON body into a SuccessResponseModel that holds one Event per
 * array element. The nested eventType, channel and program objects are handed to the three
 * injected converters. Serialization is not supported and throws NotSupportedException. Both
 * interface methods are implemented explicitly and forward to protected virtual methods, so
 * subclasses can change the behavior while callers keep using ISerializer.
 */
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Core.Serialization;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model.GetEvent;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Serialization.JSON
{
    internal class GetEventSuccessResponseJsonSerializer :
        ISerializer<SuccessResponseModel, IJsonValue>
    {

        /// <summary>
        /// All three converters are required, so a missing one fails at construction instead of
        /// partway through deserialization.
        /// </summary>
        public GetEventSuccessResponseJsonSerializer(IConverter<JsonObject, EventType> eventTypeConverter
            , IConverter<JsonObject, Channel> channelConverter
            , IConverter<JsonObject, Program> programConverter)
        {
            EventTypeConverter = eventTypeConverter ?? throw new System.ArgumentNullException(nameof(eventTypeConverter));
            ChannelConverter = channelConverter ?? throw new System.ArgumentNullException(nameof(channelConverter));
            ProgramConverter = programConverter ?? throw new System.ArgumentNullException(nameof(programConverter));
        }

        public IConverter<JsonObject, EventType> EventTypeConverter { get; }
        public IConverter<JsonObject, Channel> ChannelConverter { get; }
        public IConverter<JsonObject, Program> ProgramConverter { get; }

        protected virtual IJsonValue Serialize(SuccessResponseModel instance)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// The top-level value must be an array and every element an object; otherwise
        /// InvalidOperationException is thrown and no partial list is returned. An empty array
        /// gives a model with no events.
        /// </summary>
        protected virtual SuccessResponseModel Deserialize(IJsonValue serialized)
        {
            if (serialized.ValueType != SELTEREL.JSON.JsonValueType.Array)
            {
                throw new System.InvalidOperationException(nameof(serialized));
            }
            var serializedEvents = serialized.GetArray();
            var events = new System.Collections.Generic.List<Event>();
            // Elements are handled in order, and the first invalid one stops the whole
            // deserialization.
            foreach (var jsonValue in serializedEvents.Values)
            {
                if (jsonValue.ValueType != JsonValueType.Object)
                {
                    throw new System.InvalidOperationException(nameof(jsonValue));
                }

                var serializedEvent = jsonValue.GetObject();
                // "airingId", "eventId" and "velreViaable" are required; a missing key fails on
                // the dictionary lookup.
                var airingId = serializedEvent.Properties["airingId"].GetString();
                var eventId = serializedEvent.Properties["eventId"].GetString();
                var velreViaable = serializedEvent.Properties["velreViaable"].GetBoolean();

                // The nested parts are optional and each stays null when its key is absent, so an
                // event carrying only the three required keys is still accepted.
                EventType eventType = null;
                Channel channel = null;
                Program program = null;

                if (serializedEvent.Properties.ContainsKey("eventType"))
                {
                    var serializedEventType = serializedEvent.Properties["eventType"].GetObject();
                    eventType = EventTypeConverter.Convert(serializedEventType);
                }
                if (serializedEvent.Properties.ContainsKey("channel"))
                {
                    var serializedChannel = serializedEvent.Properties["channel"].GetObject();
                    channel = ChannelConverter.Convert(serializedChannel);
                }
                if (serializedEvent.Properties.ContainsKey("program"))
                {
                    var serializedProgram = serializedEvent.Properties["program"].GetObject();
                    program = ProgramConverter.Convert(serializedProgram);
                }
                // Events keep the order of the array elements.
                events.Add(new Event(airingId, eventId, velreViaable, eventType, channel, program));
            }

            return new SuccessResponseModel(events);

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

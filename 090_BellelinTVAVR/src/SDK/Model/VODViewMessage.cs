/*
 * Describes a video-on-demand viewing event and renders it as a pipe-separated text line or a JSON
 * object. The constructor presets the VOD_VIEW id, the subscriber category and user type PBU.
 * ToBodyString appends seven values after the base line in a fixed order. Serialize and
 * Deserialize carry five more properties, storing Action, Resolution and FeaturedContent by Name.
 * Validation is left wholly to the base class.
 */
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Model;
using System;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{    
    public class VODViewMessage : BaseAVRMessage
    {
        private const int MAX_LENGTH_EXTERNAL_ID = 50;

        public VODViewMessage()
        {
            EventId = EventId.VOD_VIEW;
            EventType = EventType.SubscriberInitiated;
            // Unlike the other message types here, this one also presets a user type.
            UserType = UserType.PBU;
        }

        public string Title { get; set; }

        protected virtual string AddTitleToBody(string bodyString)
        {
            // Title goes in without a length limit, while ExternalId is capped at 50.
            return bodyString.AddValueToPipeSeparatedString(Title);
        }
        
        public Resolution Resolution { get; set; }

        protected virtual string AddResolutionToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(Resolution?.Name);
        }
        
        public string ExternalId { get; set; }

        /// <summary>
        /// [OPTIONAL] Provider’s unique VOD ID
        /// Maximum length: 50 characters
        /// If VOD titles do not have unique IDs, the parties should mutually agree on an external ID schema that is unique for each title, must be machine-parsable and must not exceed the maximum length.
        /// </summary>
        protected virtual string AddExternalIdToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(ExternalId, MAX_LENGTH_EXTERNAL_ID);
        }
        
        public RTSPAction Action { get; set; }

        protected virtual string AddActionToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(Action?.Name);
        }
        
        public FeaturedContent FeaturedContent { get; set; }

        protected virtual string AddFeaturedContentToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(FeaturedContent?.Name);
        }
        
        public override string ToBodyString()
        {
            // The body order differs from the property order: title, action, external id,
            // resolution, featured content, software version, device id.
            var bodyString = base.ToBodyString();

            // We start adding values to the body string
            bodyString = AddTitleToBody(bodyString);            
            bodyString = AddActionToBody(bodyString);
            bodyString = AddExternalIdToBody(bodyString);
            bodyString = AddResolutionToBody(bodyString);
            bodyString = AddFeaturedContentToBody(bodyString);
            bodyString = AddSoftwareVersionToBody(bodyString);
            bodyString = AddDeviceIdToBody(bodyString);

            // Mandatory line break
            return bodyString + "\n";
        }
        
        protected override IJsonValue Serialize()
        {
            var serialized = base.Serialize() as JsonObject;
            // Title becomes JSON null only when it is null, so an empty title stays "", whereas an
            // empty ExternalId below becomes JSON null.
            serialized.Properties.Add("title", Title == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Title));
            serialized.Properties.Add("action", Action == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Action.Name));
            serialized.Properties.Add("externalId", string.IsNullOrEmpty(ExternalId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(ExternalId));
            serialized.Properties.Add("resolution", Resolution == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Resolution.Name));
            serialized.Properties.Add("featuredContent", FeaturedContent == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(FeaturedContent.Name));
            return serialized;
        }

        /// <summary>
        /// Receives a JsonObject directly, so properties are read without the GetObject step and
        /// null check that the other messages use.
        /// </summary>
        protected override void Deserialize(JsonObject serialized)
        {
            base.Deserialize(serialized);
            Title = JsonSerializer.DeserializeStringValue(serialized.Properties["title"]);
            // Each Name-based field is matched against its type's Values. A missing or unknown
            // name leaves the property null, which for FeaturedContent equals Undefined.
            Action = RTSPAction.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serialized.Properties["action"]));
            ExternalId = JsonSerializer.DeserializeStringValue(serialized.Properties["externalId"]);
            Resolution = Resolution.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serialized.Properties["resolution"]));
            FeaturedContent = FeaturedContent.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serialized.Properties["featuredContent"]));
        }
    }
}

/*
 * Describes a user session event as a BaseAVRMessage with the USER_SES id, carrying an action, a
 * previous user id and a context. The body is built by three virtual helpers plus the base
 * software version and device id helpers, then closed with a newline. JSON stores action and
 * context by Name and maps them back through their Values.
 */
using System;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Serialization;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class UserSessionMessage : BaseAVRMessage
    {
        public UserSessionMessage() : base()
        {
            this.EventId = EventId.USER_SES;

            this.EventType = EventType.SubscriberInitiated;
        }

        public UserSessionAction Action { get; set; }

        protected virtual String AddUserSessionActionToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.Action?.Name);
        }

        public String PreviousUserId { get; set; }

        protected virtual String AddPreviousUserIdToBody(String bodyString)
        {
            // PreviousUserId is added with no length limit and without allowEmpty.
            return bodyString.AddValueToPipeSeparatedString(this.PreviousUserId);
        }

        public UserSessionContext Context { get; set; }

        protected virtual String AddUserSessionContextToBody(String bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(this.Context?.Name);
        }

        #region BaseAVRMessage implementation

        public override Boolean Validate()
        {
            // A message is valid only when the base check passes, the id is USER_SES, an Action is
            // set (Undefined is null), and SoftwareKey and SoftwareVersion are non-empty. DeviceId
            // is not required here.
            return base.Validate()
                   && (
                       this.EventId == EventId.USER_SES
                       && this.Action != UserSessionAction.Undefined
                       && !String.IsNullOrEmpty(this.SoftwareKey)
                       && !String.IsNullOrEmpty(this.SoftwareVersion)
                      );
        }

        public override String ToBodyString()
        {
            // The order is action, previous user id, context, software version, device id, and
            // each helper builds on the previous result.
            String result = base.ToBodyString();

            result = this.AddUserSessionActionToBody(result);

            result = this.AddPreviousUserIdToBody(result);

            result = this.AddUserSessionContextToBody(result);

            result = this.AddSoftwareVersionToBody(result);

            result = this.AddDeviceIdToBody(result);

            return result += "\n";
        }

        #endregion

        #region IJsonSerializer implementation

        protected override IJsonValue Serialize()
        {
            JsonObject result = (JsonObject)base.Serialize();

            // An unset action or context becomes JSON null, and an empty previous user id becomes
            // null as well.
            result.Properties.Add("userSessionAction", this.Action == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Action.Name));

            result.Properties.Add("previousUserId", String.IsNullOrEmpty(this.PreviousUserId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.PreviousUserId));

            result.Properties.Add("userSessionContext", this.Context == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(this.Context.Name));

            return result;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);

            JsonObject result = serialized.GetObject();
            if (result == null)
            {
                throw new InvalidOperationException();
            }

            // Action and Context are found by matching the stored name against each entry in
            // Values; an unknown or missing name leaves null.
            this.Action = UserSessionAction.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(result.Properties["userSessionAction"]));

            this.PreviousUserId = JsonSerializer.DeserializeStringValue(result.Properties["previousUserId"]);

            this.Context = UserSessionContext.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(result.Properties["userSessionContext"]));
        }

        #endregion
    }
}

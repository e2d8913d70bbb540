/*
 * Describes a user-session event carrying an action, the previous user id and a context. The
 * constructor presets the USER_SES id and the subscriber category. ToBodyString appends five
 * values after the base line, and Validate tightens the base checks. Serialize and Deserialize
 * carry three extra properties, storing Action and Context by Name.
 */
using SELTEREL.JSON;
using Bellelin.TV.AVR.SDK.Model;
using System;
using System.Linq;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class UserSessionMessage : BaseAVRMessage
    {
        public UserSessionMessage()
        {
            EventId = EventId.USER_SES;
            EventType = EventType.SubscriberInitiated;
        }

        public UserSessionAction Action { get; set; }

        protected virtual string AddUserSessionActionToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(Action?.Name);
        }

        public string PreviousUserId { get; set; }

        protected virtual string AddPreviousUserIdToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(PreviousUserId);
        }

        public UserSessionContext Context { get; set; }

        protected virtual string AddUserSessionContextToBody(string bodyString)
        {
            return bodyString.AddValueToPipeSeparatedString(Context?.Name);
        }

        public override bool Validate()
        {
            // Requires the base checks, the USER_SES id, an Action other than Undefined, and
            // non-empty SoftwareKey and SoftwareVersion. Unlike StartOverMessage, DeviceId is not
            // required here.
            return base.Validate() &&
                EventId == EventId.USER_SES &&
                Action != UserSessionAction.Undefined &&
                !string.IsNullOrEmpty(SoftwareKey) &&
                !string.IsNullOrEmpty(SoftwareVersion);
        }

        public override string ToBodyString()
        {
            // Values follow the base line in this order: action, previous user id, context,
            // software version, device id. Reordering the calls changes the layout of the line.
            var bodyString = base.ToBodyString();

            // We start adding values to the body string
            bodyString = AddUserSessionActionToBody(bodyString);
            bodyString = AddPreviousUserIdToBody(bodyString);
            bodyString = AddUserSessionContextToBody(bodyString);
            bodyString = AddSoftwareVersionToBody(bodyString);
            bodyString = AddDeviceIdToBody(bodyString);

            // The line ends with a newline, as in the other message types.
            return bodyString + "\n";
        }

        protected override IJsonValue Serialize()
        {
            var serialized = base.Serialize() as JsonObject;
            serialized.Properties.Add("userSessionAction", Action == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Action.Name));
            // An empty PreviousUserId is written as JSON null, the same as a missing one.
            serialized.Properties.Add("previousUserId", string.IsNullOrEmpty(PreviousUserId) ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(PreviousUserId));
            serialized.Properties.Add("userSessionContext", Context == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(Context.Name));
            return serialized;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);

            var serializedObject = serialized.GetObject();
            if (serializedObject == null) throw new InvalidOperationException();
            // Action and Context are found by matching the stored name against each type's Values;
            // an unknown or missing name yields null.
            Action = UserSessionAction.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serializedObject.Properties["userSessionAction"]));
            PreviousUserId = JsonSerializer.DeserializeStringValue(serializedObject.Properties["previousUserId"]);
            Context = UserSessionContext.Values.FirstOrDefault(v => v.Name == JsonSerializer.DeserializeStringValue(serializedObject.Properties["userSessionContext"]));
        }
    }
}

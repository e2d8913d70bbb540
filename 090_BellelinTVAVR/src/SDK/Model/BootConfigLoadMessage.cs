/*
 * A boot-configuration-load message. Its constructor presets the event id and type, and both the
 * body and the JSON add a configuration URI and a success flag to the base fields. Validate also
 * requires the URI.
 */
using System;
using SELTEREL.JSON;

namespace Bellelin.TV.AVR.SDK.Model
{
    public class BootConfigLoadMessage : BaseAVRMessage
    {
        public BootConfigLoadMessage()
        {
            EventId = EventId.BOOT_CONFIG_LOAD;
            EventType = EventType.LANLEVIKClientInitiated;
        }

        public Uri BootConfigurationUri {get; set;}

        protected virtual String AddBootConfigurationFileName(String bodyString)
        {
            // ToString is called on the URI directly, so BootConfigurationUri must be set before
            // rendering; Validate checks this.
            return bodyString.AddValueToPipeSeparatedString(BootConfigurationUri.ToString());
        }

        public Boolean Succeeded { get; set; }

        protected virtual String AddSuccessResult(String bodyString)
        {
            // Written as the literal word Success or Fail, not as a boolean.
            return bodyString.AddValueToPipeSeparatedString(Succeeded ? "Success" : "Fail");
        }

        public override bool Validate()
        {
            return base.Validate() && BootConfigurationUri != null;
        }

        /// <summary>
        /// Field order is: base fields, URI, Success/Fail, CD= software version, device id, then a
        /// newline.
        /// </summary>
        public override string ToBodyString()
        {
            String result = base.ToBodyString();

            result = AddBootConfigurationFileName(result);
            result = AddSuccessResult(result);
            result = AddSoftwareVersionToBody(result);
            result = AddDeviceIdToBody(result);

            return result + "\n";
        }

        protected override IJsonValue Serialize()
        {
            JsonObject result = (base.Serialize() as JsonObject);

            result.Properties.Add("bootConfigurationUri", BootConfigurationUri == null ? JsonValue.CreateNullValue() : JsonValue.CreateStringValue(BootConfigurationUri.ToString()));
            result.Properties.Add("succeeded",JsonValue.CreateBooleanValue(Succeeded));

            return result;
        }

        protected override void Deserialize(IJsonValue serialized)
        {
            base.Deserialize(serialized);
            
            JsonObject serializedObject = serialized.GetObject();



            if (serializedObject == null)
            {
                throw new InvalidOperationException();
            }

            // A null or empty string leaves any existing URI untouched. Otherwise, new Uri(string)
            // needs an absolute URI and throws UriFormatException for a relative one.
            String uriString = JsonSerializer.DeserializeStringValue(serializedObject.Properties["bootConfigurationUri"]);
            if (!String.IsNullOrEmpty(uriString))
            {
                BootConfigurationUri = new Uri(uriString);
            }

            // When no value is read, Succeeded becomes false.
            Succeeded = JsonSerializer.DeserializeBooleanValue(serializedObject.Properties["succeeded"]).GetValueOrDefault();
        }
    }
}

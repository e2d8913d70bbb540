/*
 * Turns a LineNumber into a JSON string with two properties and parses such a string back. Both
 * directions use the same key constants, so a string written by one overload can be read by the
 * other.
 */
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using System;
using System.IO;

namespace Bellelin.TV.Application.Converters.UserProfile
{
    public class LineNumberToStringBidirectionalConverter : BaseBidirectionalConverter<LineNumber, String>
    {
        private const string VALUE_KEY = "Value";
        private const string IS_PROVISIONED_ON_BEP_KEY = "IsProvisionedOnBEP";

        protected override LineNumber Convert(string source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            // Empty text is rejected before parsing and separately from null, so each case gets
            // its own exception type.
            if (source == String.Empty)
            {
                throw new ArgumentException("Empty source invalid", "source");
            }

            JsonObject parsedObject = new JsonReader(new StringReader(source)).ReadToEnd().GetObject();
            string value = JsonSerializer.DeserializeStringValue(parsedObject.Properties[VALUE_KEY]);
            // A null boolean read from the JSON becomes false through GetValueOrDefault, so the
            // provisioned flag defaults to off.
            bool isProvisionedOnBEP = JsonSerializer.DeserializeBooleanValue(parsedObject.Properties[IS_PROVISIONED_ON_BEP_KEY]).GetValueOrDefault();
            LineNumber lineNumber = new LineNumber(value, isProvisionedOnBEP);
            return lineNumber;
        }

        protected override String Convert(LineNumber source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            JsonObject jsonObject = JsonObject.CreateJsonObject();
            // For example, a LineNumber with Value "abc" and the flag set to true gives an object
            // with Value "abc" and IsProvisionedOnBEP true.
            jsonObject.Properties.Add(VALUE_KEY, SELTEREL.JSON.JsonSerializer.SerializeValue(source.Value));
            jsonObject.Properties.Add(IS_PROVISIONED_ON_BEP_KEY, SELTEREL.JSON.JsonSerializer.SerializeValue(source.IsProvisionedOnBEP));

            return jsonObject.Stringify();
        }
    }
}

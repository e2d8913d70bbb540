/*
 * Builds an EventType from a JSON object whose id, name and velreViaAccountKey keys are all
 * required. The numeric id is converted to int, and a null object is rejected with
 * ArgumentNullException.
 */
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.Sylatro.TVGuide.EPG.SDK.API.Model;
using System;

namespace Bellelin.Sylatro.TVGuide.EPG.SDK.Implementation.Conversion
{
    internal class JsonObjectToEventTypeConverter
        : BaseConverter<JsonObject, EventType>
    {
        protected override EventType Convert(JsonObject source)
        {
            if (source == null)
            {
                throw new ArgumentNullException(nameof(source));
            }
            var id = System.Convert.ToInt32(source.Properties["id"].GetNumber());
            var name = source.Properties["name"].GetString();
            var velreViaAccountKey = source.Properties["velreViaAccountKey"].GetString();
            return new EventType(id, name, velreViaAccountKey);
        }
    }
}

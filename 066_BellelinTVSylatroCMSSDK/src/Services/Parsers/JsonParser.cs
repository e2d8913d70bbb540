/*
 * Reads a JSON string into a JsonObject with JsonReader. The string is wrapped in a StringReader,
 * which is disposed once reading ends, even if reading throws.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Parsers
{
    using System;
    using System.IO;
    using SELTEREL.JSON;

    class JsonParser : BaseParser<string, JsonObject>
    {
        protected override JsonObject Parse(string input)
        {
            if (ReferenceEquals(input, null))
                throw new ArgumentNullException(nameof(input));

            JsonObject output;
            using (var reader = new StringReader(input))
            {
                output = new JsonReader(reader).ReadObject();
            }

            return output;
        }
    }
}

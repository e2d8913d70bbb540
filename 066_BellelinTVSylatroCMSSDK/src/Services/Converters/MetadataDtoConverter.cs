/*
 * Reads a key/value pair from a JSON object into a MetadataDto. Both fields are optional, so a
 * missing one is passed through as null and an empty object yields a MetadataDto(null, null).
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class MetadataDtoConverter : BaseConverter<JsonObject, MetadataDto>
    {
        #region implemented abstract members of BaseConverter

        protected override MetadataDto Convert(JsonObject json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            // The local is named key while the loop variable is itemKey, because the JSON property
            // names "key" and "value" are the fields being read.
            string key = null;
            string value = null;

            foreach (var item in json.Properties)
            {
                var itemKey = item.Key;

                switch (itemKey)
                {
                    case "key":
                        key = item.Value.GetString();
                        break;

                    case "value":
                        value = item.Value.GetString();
                        break;
                }
            }

            // Nothing is validated here, so any check on empty keys or values must happen where
            // MetadataDto is used.
            return new MetadataDto(key, value);
        }

        #endregion implemented abstract members of BaseConverter
    }
}

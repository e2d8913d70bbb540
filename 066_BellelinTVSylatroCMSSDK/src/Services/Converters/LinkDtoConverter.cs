/*
 * Builds a LinkDto from a JSON object that may hold url and label. Neither field is required, so
 * an empty object gives a LinkDto whose url and label are both null.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class LinkDtoConverter : BaseConverter<JsonObject, LinkDto>
    {
        #region implemented abstract members of BaseConverter

        protected override LinkDto Convert(JsonObject json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            // Unrecognised keys are skipped. A repeated key keeps the value of its last
            // occurrence.
            Uri url = null;
            string label = null;

            foreach (var item in json.Properties)
            {
                var key = item.Key;

                switch (key)
                {
                    case "url":
                        // An absolute URI is required here; a relative value such as "/page"
                        // throws UriFormatException, and that aborts the whole conversion.
                        url = new Uri(item.Value.GetString());
                        break;

                    case "label":
                        label = item.Value.GetString();
                        break;
                }
            }

            return new LinkDto(url, label);
        }

        #endregion implemented abstract members of BaseConverter
    }
}

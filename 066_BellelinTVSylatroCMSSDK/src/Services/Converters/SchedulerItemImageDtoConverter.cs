/*
 * Builds a SchedulerItemImageDto from one image JSON object in a single scan of its properties,
 * picking out width, height, imageUrl, alt and imageName and ignoring all other keys. Width and
 * height are required and are checked after the scan, height first. The url, alt and name may be
 * missing and then stay null.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class SchedulerItemImageDtoConverter : BaseConverter<JsonObject, SchedulerItemImageDto>
    {
        protected override SchedulerItemImageDto Convert(JsonObject json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            uint? height = default;
            uint? width = default;
            string name = null;
            string alt = null;
            Uri uri = null;

            foreach (var jsonKeyValuePair in json.Properties)
            {
                switch (jsonKeyValuePair.Key)
                {
                    case "width":
                        // A number outside the uint range, such as -1, makes ToUInt32 throw
                        // OverflowException rather than the ArgumentException below.
                        width = System.Convert.ToUInt32(jsonKeyValuePair.Value.GetNumber());
                        break;
                    case "height":
                        height = System.Convert.ToUInt32(jsonKeyValuePair.Value.GetNumber());
                        break;
                    case "imageUrl":
                        // The Uri constructor needs an absolute URI, so an empty or relative
                        // imageUrl throws UriFormatException.
                        uri = new Uri(jsonKeyValuePair.Value.GetString());
                        break;
                    case "alt":
                        alt = jsonKeyValuePair.Value.GetString();
                        break;
                    case "imageName":
                        name = jsonKeyValuePair.Value.GetString();
                        break;
                }
            }

            if (!height.HasValue)
            {
                throw new ArgumentException("The field 'height' is missing or invalid.", nameof(json));
            }

            if (!width.HasValue)
            {
                throw new ArgumentException("The field 'width' is missing or invalid.", nameof(json));
            }

            // Arguments go in the order width then height, the reverse of the validation order
            // above.
            return new SchedulerItemImageDto(width.Value, height.Value, uri, alt, name);
        }
    }
}

/*
 * Builds a ChannelDto from a JSON object by taking 'id' and 'name' and ignoring every other
 * property.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    using System;
    using Bellelin.Core.Conversion;
    using SELTEREL.JSON;
    using Model;

    class ChannelDtoConverter : BaseConverter<JsonObject, ChannelDto>
    {
        protected override ChannelDto Convert(JsonObject json)
        {
            if (ReferenceEquals(json, null))
                throw new ArgumentNullException(nameof(json));

            uint? id = null;

            string name = null;

            foreach (var property in json.Properties)
            {
                switch (property.Key)
                {
                    case "id":
                        // System.Convert throws OverflowException for a negative number or one too
                        // large for uint.
                        id = System.Convert.ToUInt32(property.Value.GetNumber());
                        break;

                    case "name":
                        name = property.Value.GetString();
                        break;
                }
            }

            // Only id is required; name may stay null.
            if (!id.HasValue)
                throw new ArgumentException("The field 'id' is missing or invalid.", nameof(json));

            return new ChannelDto(id.Value, name);
        }
    }
}

/*
 * Converts a JSON array of channel objects into an array of ChannelDto, in array order, by passing
 * each element to the injected single-channel converter.
 */
namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Bellelin.Core.Conversion;
    using SELTEREL.JSON;
    using Model;

    class ChannelDtoListConverter : BaseConverter<JsonArray, IReadOnlyList<ChannelDto>>
    {
        IConverter<JsonObject, ChannelDto> _ChannelConverter;

        public ChannelDtoListConverter() : this(SingletonFactory.ChannelDtoConverter) { }

        public ChannelDtoListConverter(IConverter<JsonObject, ChannelDto> channelConverter)
        {
            _ChannelConverter = channelConverter ?? throw new ArgumentNullException(nameof(channelConverter));
        }

        protected override IReadOnlyList<ChannelDto> Convert(JsonArray json)
        {
            if (ReferenceEquals(json, null))
                throw new ArgumentNullException(nameof(json));

            // ToArray runs the conversion at once, so a bad element throws here rather than later.
            // An empty array yields an empty list.
            return json.Values.Select(item => _ChannelConverter.Convert(item.GetObject())).ToArray();
        }
    }
}

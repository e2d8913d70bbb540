/*
 * Converts a JSON array of video objects into a read-only VideoDto list. It runs each element
 * through the injected single-video converter, SingletonFactory.VideoDtoConverter by default, and
 * keeps the input order. Nothing is filtered: one element that fails to convert aborts the whole
 * list. An empty array yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class VideoDtoListConverter : BaseConverter<JsonArray, IReadOnlyList<VideoDto>>
    {
        private readonly IConverter<JsonObject, VideoDto> _VideoConverter;

        public VideoDtoListConverter()
            : this(SingletonFactory.VideoDtoConverter)
        {
        }

        public VideoDtoListConverter(IConverter<JsonObject, VideoDto> videoConverter)
        {
            _VideoConverter =
                videoConverter ?? throw new ArgumentNullException(nameof(videoConverter));
        }

        protected override IReadOnlyList<VideoDto> Convert(JsonArray json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            return json.Values.Select(item => _VideoConverter.Convert(item.GetObject())).ToArray();
        }
    }
}

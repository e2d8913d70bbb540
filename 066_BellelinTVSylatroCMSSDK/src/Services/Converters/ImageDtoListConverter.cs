/*
 * Maps a JSON array onto a read-only list of ImageDto by passing each element to a single-object
 * converter. The default constructor takes that converter from SingletonFactory, and the second
 * constructor lets a caller inject a different one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class ImageDtoListConverter : BaseConverter<JsonArray, IReadOnlyList<ImageDto>>
    {
        private IConverter<JsonObject, ImageDto> _ImageConverter;

        #region ctor

        public ImageDtoListConverter() : this(SingletonFactory.ImageDtoConverter)
        { }

        public ImageDtoListConverter(IConverter<JsonObject, ImageDto> imageConverter)
        {
            _ImageConverter = imageConverter ?? throw new ArgumentNullException(nameof(imageConverter));
        }
        #endregion

        #region implemented abstract members of BaseConverter

        protected override IReadOnlyList<ImageDto> Convert(JsonArray json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            // ToArray runs the conversion right away, so the first bad element throws and no
            // partial list is returned. An element that is not an object fails in GetObject. An
            // empty array gives an empty list.
            return json.Values.Select(item => _ImageConverter.Convert(item.GetObject())).ToArray();
        }

        #endregion
    }
}

/*
 * Turns a JSON array into a read-only list of LinkDto by applying a single-object converter to
 * each element in order. By default that converter comes from SingletonFactory, and the other
 * constructor accepts a replacement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class LinkDtoListConverter : BaseConverter<JsonArray, IReadOnlyList<LinkDto>>
    {
        private IConverter<JsonObject, LinkDto> _LinkConverter;

        #region ctor

        /// <summary>
        /// This chains to the injecting constructor, which rejects a null converter, so a missing
        /// factory entry fails at construction time rather than during conversion.
        /// </summary>
        public LinkDtoListConverter() : this(SingletonFactory.LinkDtoConverter)
        { }

        public LinkDtoListConverter(IConverter<JsonObject, LinkDto> linkConverter)
        {
            _LinkConverter = linkConverter ?? throw new ArgumentNullException(nameof(linkConverter));
        }

        #endregion ctor

        #region implemented abstract members of BaseConverter

        protected override IReadOnlyList<LinkDto> Convert(JsonArray json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            // The list is built eagerly, and any element that fails stops the whole array. An
            // empty array returns an empty list.
            return json.Values.Select(item => _LinkConverter.Convert(item.GetObject())).ToArray();
        }

        #endregion implemented abstract members of BaseConverter
    }
}

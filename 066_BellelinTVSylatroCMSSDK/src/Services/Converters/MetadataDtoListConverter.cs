/*
 * Converts a JSON array of metadata objects into a read-only MetadataDto list. Each element goes
 * in order through a per-item converter, which by default comes from SingletonFactory and can be
 * injected through the second constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class MetadataDtoListConverter : BaseConverter<JsonArray, IReadOnlyList<MetadataDto>>
    {
        private IConverter<JsonObject, MetadataDto> _MetadataConverter;

        #region ctor

        /// <summary>
        /// The parameterless path still goes through the null check, so it fails at construction if
        /// the factory supplies no converter.
        /// </summary>
        public MetadataDtoListConverter() : this(SingletonFactory.MetadataDtoConverter)
        { }

        public MetadataDtoListConverter(IConverter<JsonObject, MetadataDto> metadataConverter)
        {
            _MetadataConverter = metadataConverter ?? throw new ArgumentNullException(nameof(metadataConverter));
        }

        #endregion ctor

        #region implemented abstract members of BaseConverter

        protected override IReadOnlyList<MetadataDto> Convert(JsonArray json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }
            // ToArray materialises the list now, and one element that is not an object or fails
            // conversion throws for the whole array. An empty array gives an empty list.
            return json.Values.Select(item => _MetadataConverter.Convert(item.GetObject())).ToArray();
        }

        #endregion implemented abstract members of BaseConverter
    }
}

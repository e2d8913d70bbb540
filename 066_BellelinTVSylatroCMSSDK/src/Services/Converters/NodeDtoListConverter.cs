/*
 * Converts a JSON array into a read-only list of NodeDto, one element at a time, using a
 * single-node converter. This is the class NodeDtoConverter wraps around itself to handle child
 * nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class NodeDtoListConverter : BaseConverter<JsonArray, IReadOnlyList<NodeDto>>
    {
        private IConverter<JsonObject, NodeDto> _NodeDtoConverter;

        #region ctor

        /// <summary>
        /// The parameterless constructor takes the node converter from SingletonFactory.
        /// NodeDtoConverter does not use this path and instead passes itself in.
        /// </summary>
        public NodeDtoListConverter() : this(SingletonFactory.NodeDtoConverter)
        { }

        public NodeDtoListConverter(IConverter<JsonObject, NodeDto> nodeDtoConverter)
        {
            _NodeDtoConverter = nodeDtoConverter ?? throw new ArgumentNullException(nameof(nodeDtoConverter));
        }

        #endregion

        #region implemented abstract members of BaseConverter

        protected override IReadOnlyList<NodeDto> Convert(JsonArray json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            // The list is built eagerly, and the first element that is not an object or fails
            // conversion throws for the whole array. An empty array gives an empty list.
            return json.Values.Select(item => _NodeDtoConverter.Convert(item.GetObject())).ToArray();
        }

        #endregion
    }
}

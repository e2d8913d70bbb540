/*
 * Turns one scheduler JSON object of type Node into a NodeSchedulerItemDto and hands the nested
 * node object to an injected node converter, which is SingletonFactory.NodeDtoConverter by
 * default. Convert scans the properties once and keeps the last value when a key repeats. It then
 * checks type before id and builds the result.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class NodeSchedulerItemDtoConverter : BaseConverter<JsonObject, NodeSchedulerItemDto>
    {
        private readonly IConverter<JsonObject, NodeDto> _NodeConverter;

        public NodeSchedulerItemDtoConverter()
            : this(SingletonFactory.NodeDtoConverter)
        {
        }

        public NodeSchedulerItemDtoConverter(IConverter<JsonObject, NodeDto> nodeConverter)
        {
            _NodeConverter = nodeConverter ?? throw new ArgumentNullException(nameof(nodeConverter));
        }

        protected override NodeSchedulerItemDto Convert(JsonObject json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            NodeDto node = null;
            string type = null;
            // Nullable so that a missing 'id' can be told apart from an id of 0.
            uint? id = default;

            foreach (var jsonKeyValuePair in json.Properties)
            {
                switch (jsonKeyValuePair.Key)
                {
                    case "node":
                        // A missing 'node' key is not an error; the DTO is then built with a null
                        // node.
                        node = _NodeConverter.Convert(jsonKeyValuePair.Value.GetObject());
                        break;
                    case "type":
                        type = jsonKeyValuePair.Value.GetString();
                        break;
                    case "id":
                        // A number outside the uint range, such as -1, makes ToUInt32 throw
                        // OverflowException instead of the ArgumentException below.
                        id = System.Convert.ToUInt32(jsonKeyValuePair.Value.GetNumber());
                        break;
                }
            }

            // Only the exact, case-sensitive string "Node" passes, so "node" or a missing type is
            // rejected.
            if (string.IsNullOrEmpty(type) || type != "Node")
            {
                throw new ArgumentException("The field 'type' is missing or invalid. Type should be Node.", nameof(json));
            }

            if (!id.HasValue)
            {
                throw new ArgumentException("The field 'id' is missing or invalid.", nameof(json));
            }

            return new NodeSchedulerItemDto(id.Value, node);
        }
    }
}

/*
 * Reads one JSON object from a scheduler's item array into an immutable NodeItem. Required
 * properties are read directly and converted to an id, a NodeType, strings, a Uri and a date.
 * Optional ones are checked for before reading and left null when absent. Writing back to JSON is
 * not supported.
 */
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;
using System;
using System.Globalization;
using System.Linq;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation.Scheduler.Serialization
{
    /// <summary>
    /// Converts a JSON value into a NodeItem.
    /// </summary>
    internal class NodeItemSerializer : BaseSerializer<NodeItem, IJsonValue>
    {
        public static readonly ISerializer<NodeItem, IJsonValue> Instance = new NodeItemSerializer();

        /// <summary>
        /// Two-digit day, month and year separated by dots, parsed with the invariant culture so
        /// the machine's locale does not change the result.
        /// </summary>
        private const string DateFormat = "dd.MM.yy";

        private NodeItemSerializer()
        {
        }

        protected override NodeItem Deserialize(IJsonValue serialized)
        {
            if (serialized == null)
            {
                throw new ArgumentNullException(nameof(serialized));
            }

            if (serialized.ValueType != JsonValueType.Object)
            {
                throw new ArgumentException(nameof(serialized));
            }

            var jsonObject = serialized.GetObject();
            var properties = jsonObject.Properties;

            var id = new NodeItemId((uint)properties[NodeItemJsonKeys.IdKey].GetNumber());
            var jsonNodeType = properties[NodeItemJsonKeys.TypeKey].GetString();
            // The JSON type string is matched against each NodeType's internal value with ordinal,
            // case-sensitive equality; a string with no match makes First throw
            // InvalidOperationException.
            var type = NodeType.Values.First(c => c.Value == jsonNodeType);
            var cardTypeLabel = properties[NodeItemJsonKeys.CardTypeLabelKey].GetString();
            var title = properties[NodeItemJsonKeys.TitleKey].GetString();
            var url = new Uri(properties[NodeItemJsonKeys.UrlKey].GetString());
            var date = System.DateTime.ParseExact(properties[NodeItemJsonKeys.DateKey].GetString(), DateFormat, CultureInfo.InvariantCulture);

            var description = properties.Keys.Contains(NodeItemJsonKeys.DescriptionKey) ? properties[NodeItemJsonKeys.DescriptionKey].GetString() : null;
            var mobileUrl = properties.Keys.Contains(NodeItemJsonKeys.MobileUrlKey) ? new Uri(properties[NodeItemJsonKeys.MobileUrlKey].GetString()) : null;
            var image = properties.Keys.Contains(NodeItemJsonKeys.ImageKey) ? new Uri(properties[NodeItemJsonKeys.ImageKey].GetString()) : null;
            
            // Arguments follow the constructor's order, where image comes before mobile URL.
            return new NodeItem(id, type, cardTypeLabel, title, url, date, description, image, mobileUrl);
        }

        protected override IJsonValue Serialize(NodeItem instance)
        {
            throw new NotSupportedException();
        }
    }
}

/*
 * Reads the top-level JSON object of a scheduler reply into a Scheduler. The numeric id becomes a
 * range-checked SchedulerId, the optional title becomes a string, and each element of the items
 * array goes through the node item serializer. Only deserialization is supported; serializing
 * throws.
 */
using System;
using System.Collections.ObjectModel;
using Bellelin.Core.Serialization;
using Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler;
using SELTEREL.JSON;
using System.Linq;

namespace Bellelin.TV.Sylatro.CMS.Web.SDK.Implementation.Scheduler.Serialization
{
    /// <summary>
    /// Converts a JSON value into a Scheduler.
    /// </summary>
    internal class SchedulerSerializer : BaseSerializer<Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.Scheduler, IJsonValue>
    {
        private readonly ISerializer<NodeItem, IJsonValue> _NodeItemSerializer;

        /// <summary>
        /// Built with the shared node item serializer, which is held in a field and reused for
        /// every scheduler.
        /// </summary>
        public static ISerializer<Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.Scheduler, IJsonValue> Instance = new SchedulerSerializer(NodeItemSerializer.Instance);

        private SchedulerSerializer(ISerializer<NodeItem, IJsonValue> nodeItemSerializer)
        {
            _NodeItemSerializer = nodeItemSerializer;
        }

        protected override Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.Scheduler Deserialize(IJsonValue serialized)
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
            
            // The id constructor rejects values outside 1 to 99999, so an id of 0 in the JSON
            // makes deserialization throw.
            var id = new SchedulerId((uint)properties[SchedulerJsonKeys.IdKey].GetNumber());
            var title = properties.Keys.Contains(SchedulerJsonKeys.TitleKey) ? properties[SchedulerJsonKeys.TitleKey].GetString() : null;
            var itemsAsJsonNodes = properties[SchedulerJsonKeys.ItemsKey].GetArray().Values;
            // ToList runs the item serializer on every element immediately, so one bad item fails
            // the whole scheduler here; an empty array yields an empty collection.
            var items = itemsAsJsonNodes.Select(c => _NodeItemSerializer.Deserialize(c)).ToList();
            var readOnlyItems = new ReadOnlyCollection<NodeItem>(items);

            return new Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.Scheduler(id, readOnlyItems, title);
        }

        protected override IJsonValue Serialize(Bellelin.TV.Sylatro.CMS.Web.SDK.Scheduler.Scheduler instance)
        {
            throw new NotSupportedException();
        }
    }
}

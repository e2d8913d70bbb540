/*
 * Converts a JSON array of scheduler entries into a read-only list of ISchedulerItem and picks a
 * converter for each element by its "type" string. "Manual" goes to the manual item converter and
 * "Node" goes to the node item converter; both come from SingletonFactory unless injected. Input
 * order is kept. Elements of any other type are skipped without error, so an array holding only
 * unknown types yields an empty list.
 */
using System;
using System.Collections.Generic;
using SELTEREL.JSON;
using Bellelin.Core.Conversion;
using Bellelin.TV.Sylatro.CMS.SDK.Model;

namespace Bellelin.TV.Sylatro.CMS.SDK.Services.Converters
{
    internal class SchedulerItemDtoConverter : BaseConverter<JsonArray, IReadOnlyList<ISchedulerItem>>
    {
        private readonly IConverter<JsonObject, ManualSchedulerItemDto> _ManualSchedulerItemConverter;
        private readonly IConverter<JsonObject, NodeSchedulerItemDto> _NodeSchedulerItemConverter;

        public SchedulerItemDtoConverter()
            : this(SingletonFactory.ManualSchedulerItemDtoConverter, SingletonFactory.NodeSchedulerItemDtoConverter)
        {
        }

        public SchedulerItemDtoConverter(
            IConverter<JsonObject, ManualSchedulerItemDto> manualSchedulerItemConverter,
            IConverter<JsonObject, NodeSchedulerItemDto> nodeSchedulerItemConverter)
        {
            _ManualSchedulerItemConverter =
                manualSchedulerItemConverter ?? throw new ArgumentNullException(nameof(manualSchedulerItemConverter));
            _NodeSchedulerItemConverter =
                nodeSchedulerItemConverter ?? throw new ArgumentNullException(nameof(nodeSchedulerItemConverter));
        }

        protected override IReadOnlyList<ISchedulerItem> Convert(JsonArray json)
        {
            if (json == null)
            {
                throw new ArgumentNullException(nameof(json));
            }

            List<ISchedulerItem> schedulerItems = new List<ISchedulerItem>();
            foreach (var jsonNodeSchedulerItem in json.Values)
            {
                // The type is read here only to dispatch. The node converter checks it again and
                // demands "Node", so the two checks must stay in step.
                var itemType = ((JsonObject)jsonNodeSchedulerItem).Properties["type"].GetString();
                switch (itemType)
                {
                    case "Manual":
                        schedulerItems.Add(_ManualSchedulerItemConverter.Convert(jsonNodeSchedulerItem.GetObject()));
                        break;
                    case "Node":
                        schedulerItems.Add(_NodeSchedulerItemConverter.Convert(jsonNodeSchedulerItem.GetObject()));
                        break;
                }
            }

            // ToArray returns a fixed-size array, so a caller cannot add items by casting the
            // result back to a list.
            return schedulerItems.ToArray();
        }
    }
}

/*
 * Turns a Content into a JSON object holding its item id and item type, handing each value to the
 * serializer injected for that type; reading JSON back into a Content throws
 * NotSupportedException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.Synchronizer
{
    internal class ContentJsonSerializer : BaseSerializer<Content, IJsonValue>
    {
        private readonly ISerializer<ItemId, IJsonValue> _ItemIdJsonSerializer;
        private readonly ISerializer<ItemType, IJsonValue> _ItemTypeJsonSerializer;

        public ContentJsonSerializer(
            ISerializer<ItemId, IJsonValue> itemIdJsonSerializer,
            ISerializer<ItemType, IJsonValue> itemTypeJsonSerializer)
        {
            // Both inner serializers are required, so a missing one fails at construction rather
            // than on the first Serialize call.
            _ItemIdJsonSerializer = itemIdJsonSerializer ?? throw new ArgumentNullException(nameof(itemIdJsonSerializer));
            _ItemTypeJsonSerializer = itemTypeJsonSerializer ?? throw new ArgumentNullException(nameof(itemTypeJsonSerializer));
        }

        protected override Content Deserialize(IJsonValue serialized) => throw new NotSupportedException();

        protected override IJsonValue Serialize(Content instance)
        {
            if (instance is null)
                throw new ArgumentNullException(nameof(instance));

            // Whatever the injected serializers return for the id and type is stored unchanged
            // under the two keys, id first.
            var jsonObject = JsonObject.CreateJsonObject();
            var itemIdJsonValue = _ItemIdJsonSerializer.Serialize(instance.ItemId);
            var itemTypeJsonValue = _ItemTypeJsonSerializer.Serialize(instance.ItemType);
            jsonObject.Properties.Add(Keys.ItemId, itemIdJsonValue);
            jsonObject.Properties.Add(Keys.ItemType, itemTypeJsonValue);
            return jsonObject;
        }
    }
}

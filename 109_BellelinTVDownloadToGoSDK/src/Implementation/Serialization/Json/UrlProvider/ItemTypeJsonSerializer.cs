/*
 * Writes an ItemType as a JSON string holding its Value; null throws ArgumentNullException, and
 * reading JSON back into an ItemType throws NotSupportedException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
    internal class ItemTypeJsonSerializer : BaseSerializer<ItemType, IJsonValue>
    {
        protected override ItemType Deserialize(IJsonValue serialized) => throw new NotSupportedException();

        protected override IJsonValue Serialize(ItemType instance) => 
            instance is null? throw new ArgumentNullException(nameof(instance)) :
            JsonValue.CreateStringValue(instance.Value);
    }
}

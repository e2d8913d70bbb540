/*
 * Writes an ItemId as a JSON string holding its Value; null throws ArgumentNullException, and
 * reading JSON back into an ItemId throws NotSupportedException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
    internal class ItemIdJsonSerializer : BaseSerializer<ItemId, IJsonValue>
    {
        protected override ItemId Deserialize(IJsonValue serialized) => throw new NotSupportedException();

        protected override IJsonValue Serialize(ItemId instance) => 
            instance is null? throw new ArgumentNullException(nameof(instance)) :
            JsonValue.CreateStringValue(instance.Value);
    }
}

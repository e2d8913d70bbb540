/*
 * Writes an OwnerType as a JSON string holding its Value; null throws ArgumentNullException, and
 * reading JSON back into an OwnerType throws NotSupportedException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
    internal class OwnerTypeJsonSerializer : BaseSerializer<OwnerType, IJsonValue>
    {
        protected override OwnerType Deserialize(IJsonValue serialized) => throw new NotSupportedException();

        protected override IJsonValue Serialize(OwnerType instance) => 
            instance is null? throw new ArgumentNullException(nameof(instance)) :
            JsonValue.CreateStringValue(instance.Value);
    }
}

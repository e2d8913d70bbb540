/*
 * Writes an OwnerId as a JSON string holding its Value; null throws ArgumentNullException, and
 * reading JSON back into an OwnerId throws NotSupportedException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
    internal class OwnerIdJsonSerializer : BaseSerializer<OwnerId, IJsonValue>
    {
        protected override OwnerId Deserialize(IJsonValue serialized) => throw new NotSupportedException();

        protected override IJsonValue Serialize(OwnerId instance) => 
            instance is null? throw new ArgumentNullException(nameof(instance)) :
            JsonValue.CreateStringValue(instance.Value);
    }
}

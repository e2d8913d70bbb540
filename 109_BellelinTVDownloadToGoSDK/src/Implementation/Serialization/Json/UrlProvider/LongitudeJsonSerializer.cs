/*
 * Writes a Longitude as a JSON number holding its Value; null throws ArgumentNullException, and
 * reading JSON back into a Longitude throws NotSupportedException.
 */
using System;
using SELTEREL.JSON;
using Bellelin.Core.Serialization;
using Bellelin.TV.DownloadToGo.SDK.UrlProvider;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UrlProvider
{
    internal class LongitudeJsonSerializer : BaseSerializer<Longitude, IJsonValue>
    {
        protected override Longitude Deserialize(IJsonValue serialized) =>
            throw new NotSupportedException();

        protected override IJsonValue Serialize(Longitude instance) =>
            instance is null ? throw new ArgumentNullException(nameof(instance)) :
            JsonValue.CreateNumberValue(instance.Value);
    }
}

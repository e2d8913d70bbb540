/*
 * Turns a ContentStatus into a JSON string value holding its Value text. Reading one back from
 * JSON is not supported and throws NotSupportedException.
 */
using System;

using SELTEREL.JSON;

using ContentStatus = Bellelin.TV.DownloadToGo.SDK.UsageTracker.ContentStatus;
using BaseSerializer = Bellelin.Core.Serialization.BaseSerializer<Bellelin.TV.DownloadToGo.SDK.UsageTracker.ContentStatus, SELTEREL.JSON.IJsonValue>;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UsageTracker {
    internal class ContentStatusJsonSerializer : BaseSerializer {
        protected override ContentStatus Deserialize(IJsonValue serialized) {
            throw new NotSupportedException();
        }

        protected override IJsonValue Serialize(ContentStatus instance) {
            // A null instance is rejected with ArgumentNullException instead of being written as a
            // JSON null.
            if (instance == null)
                throw new ArgumentNullException("instance");

            return JsonValue.CreateStringValue(instance.Value);
        }
    }
}

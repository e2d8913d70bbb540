/*
 * Reads a JSON array of patch-status entries into a list of PatchStatusResult. Each entry's
 * reservation id string is wrapped in a ReservationId, and its result text is matched against
 * Result.Values. Only deserialization is implemented; serializing throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SELTEREL.JSON;

using Bellelin.TV.DownloadToGo.SDK.UsageTracker;

using BaseSerializer = Bellelin.Core.Serialization.BaseSerializer<System.Collections.Generic.IEnumerable<Bellelin.TV.DownloadToGo.SDK.UsageTracker.PatchStatusResult>, SELTEREL.JSON.IJsonValue>;
using SourceType = System.Collections.Generic.IEnumerable<Bellelin.TV.DownloadToGo.SDK.UsageTracker.PatchStatusResult>;

namespace Bellelin.TV.DownloadToGo.SDK.Implementation.Serialization.Json.UsageTracker {
    internal class PatchStatusResultsJsonSerializer : BaseSerializer {
        protected override SourceType Deserialize(IJsonValue source) {
            // A null source, or an array that comes back null, yields null rather than an empty
            // list, so callers must handle null.
            if (source == null)
                return null;

            if (source.ValueType != JsonValueType.Array)
                throw new InvalidOperationException("source");

            var array = source.GetArray();

            if (array == null)
                return null;

            var result = new List<PatchStatusResult>();

            foreach (var current in array.Values) {
                var resultObject = current.GetObject();

                var reservationId = new ReservationId(resultObject.Properties[Keys.ReservationId].GetString());
                // First throws InvalidOperationException when no Result value has matching text,
                // so one unknown result string fails the whole array instead of skipping that
                // entry.
                var resultKey = Bellelin.TV.DownloadToGo.SDK.UsageTracker.Result.Values.First(c => c.Value == resultObject.Properties[Keys.Result].GetString());

                result.Add(new PatchStatusResult(reservationId, resultKey));
            }

            return result;
        }

        protected override IJsonValue Serialize(SourceType instance) {
            throw new NotSupportedException();
        }
    }
}

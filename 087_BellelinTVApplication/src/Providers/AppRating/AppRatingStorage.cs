namespace Bellelin.TV.Application.Providers.AppRating
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using SELTEREL.JSON;
    using Bellelin.Core.Storage;

    /// <summary>
    /// Keeps the app rating counters as one JSON entry of the key/value settings, so they last
    /// between runs. Nothing is cached here: every read goes to the settings provider, every write
    /// to the settings storage, so several instances share the same counters.
    /// </summary>
    public class AppRatingStorage : IAppRatingStorage, Bellelin.Core.Providers.TaskBased.IValueProvider<AppRatingCounters>
    {
        private const string AppRatingCountersKey = "AppRatingCountersKey";

        private const string SnoozedKey = "Snoozed";
        private const string SnoozeCountKey = "SnoozeCount";
        private const string DismissedKey = "Dismissed";
        private const string DismissalCountKey = "DismissalCount";
        private const string SuspendedKey = "Suspended";
        private const string TotalDurationKey = "TotalDuration";
        private const string StreamsKey = "Streams";
        private const string VersionResetKey = "VersionReset";

        public AppRatingStorage(Bellelin.Core.Providers.IValueProvider<string, string> settingsProvider, IValueStorage<string, string> settingsStorage)
        {
            SettingsProvider = settingsProvider ?? throw new ArgumentNullException(nameof(settingsProvider));
            SettingsStorage = settingsStorage ?? throw new ArgumentNullException(nameof(settingsStorage));
        }

        protected Bellelin.Core.Providers.IValueProvider<string, string> SettingsProvider { get; }

        protected IValueStorage<string, string> SettingsStorage { get; }

        /// <summary>
        /// Nothing stored yet gives fresh counters (no snooze, no dismissal, no viewing).
        /// </summary>
        protected virtual Task<AppRatingCounters> GetAppRatingCounters(CancellationToken? cancellationToken = null)
        {
            string json = SettingsProvider.GetValue(AppRatingCountersKey);
            if (string.IsNullOrEmpty(json)) return Task.FromResult(new AppRatingCounters());

            JsonObject jsonObject = new JsonReader(new StringReader(json)).ReadToEnd().GetObject();
            var counters = new AppRatingCounters
            {
                Snoozed = ReadDateTime(jsonObject, SnoozedKey),
                SnoozeCount = (int)(ReadNumber(jsonObject, SnoozeCountKey) ?? 0),
                Dismissed = ReadDateTime(jsonObject, DismissedKey),
                DismissalCount = (int)(ReadNumber(jsonObject, DismissalCountKey) ?? 0),
                Suspended = ReadDateTime(jsonObject, SuspendedKey),
                TotalDuration = Read(jsonObject, TotalDurationKey).DeserializeTimeSpanValue(),
                Streams = (JsonSerializer.DeserializeListOfTimeSpanValues(Read(jsonObject, StreamsKey)) ?? new List<TimeSpan?>())
                    .Where(stream => stream.HasValue).Select(stream => stream.Value).ToList(),
                VersionReset = Read(jsonObject, VersionResetKey).DeserializeStringValue(),
            };
            return Task.FromResult(counters);
        }

        /// <summary>
        /// Null counters clear the entry. Gives false when the settings storage fails to take them.
        /// </summary>
        protected virtual Task<bool> SetAppRatingCounters(AppRatingCounters appRatingCounters, CancellationToken? cancellationToken = null)
        {
            string json = null;
            if (appRatingCounters != null)
            {
                JsonObject jsonObject = JsonObject.CreateJsonObject();
                jsonObject.Properties.Add(SnoozedKey, JsonSerializer.SerializeValue(appRatingCounters.Snoozed));
                jsonObject.Properties.Add(SnoozeCountKey, JsonSerializer.SerializeValue((double?)appRatingCounters.SnoozeCount));
                jsonObject.Properties.Add(DismissedKey, JsonSerializer.SerializeValue(appRatingCounters.Dismissed));
                jsonObject.Properties.Add(DismissalCountKey, JsonSerializer.SerializeValue((double?)appRatingCounters.DismissalCount));
                jsonObject.Properties.Add(SuspendedKey, JsonSerializer.SerializeValue(appRatingCounters.Suspended));
                jsonObject.Properties.Add(TotalDurationKey, JsonSerializer.SerializeValue(appRatingCounters.TotalDuration));
                jsonObject.Properties.Add(StreamsKey, JsonSerializer.SerializeListOfValues((appRatingCounters.Streams ?? new List<TimeSpan>()).Select(stream => (TimeSpan?)stream).ToList()));
                jsonObject.Properties.Add(VersionResetKey, JsonSerializer.SerializeValue(appRatingCounters.VersionReset));
                json = jsonObject.Stringify();
            }

            try
            {
                SettingsStorage.SetValue(AppRatingCountersKey, json);
                return Task.FromResult(true);
            }
            catch (Exception)
            {
                return Task.FromResult(false);
            }
        }

        private static IJsonValue Read(JsonObject jsonObject, string key)
        {
            return jsonObject.Properties.TryGetValue(key, out IJsonValue value) ? value : null;
        }

        private static double? ReadNumber(JsonObject jsonObject, string key)
        {
            return Read(jsonObject, key).DeserializeNumberValue();
        }

        /// <summary>
        /// A missing or null date stays null (the serializer alone would read it as DateTime.MinValue).
        /// </summary>
        private static DateTime? ReadDateTime(JsonObject jsonObject, string key)
        {
            IJsonValue value = Read(jsonObject, key);
            if (value == null || value.ValueType != JsonValueType.String) return null;
            return value.DeserializeDateTimeValue();
        }

        #region IAppRatingStorage Members

        Task<AppRatingCounters> IAppRatingStorage.GetAppRatingCounters(CancellationToken? cancellationToken) => GetAppRatingCounters(cancellationToken);

        Task<bool> IAppRatingStorage.SetAppRatingCounters(AppRatingCounters appRatingCounters, CancellationToken? cancellationToken) => SetAppRatingCounters(appRatingCounters, cancellationToken);

        #endregion

        #region IValueProvider<AppRatingCounters> Members

        Task<AppRatingCounters> Bellelin.Core.Providers.TaskBased.IValueProvider<AppRatingCounters>.GetValue(CancellationToken? token) => GetAppRatingCounters(token);

        Task<AppRatingCounters> Bellelin.Core.Providers.IValueProvider<Task<AppRatingCounters>>.GetValue() => GetAppRatingCounters();

        #endregion
    }
}

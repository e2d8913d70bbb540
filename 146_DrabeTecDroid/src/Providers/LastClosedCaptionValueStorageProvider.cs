/*
 * Saves the last chosen subtitle option as three settings entries (id, language ordinal and track
 * identifier) and reads them back into a SubtitleOption. Reading returns null if any entry is
 * absent. The class is created once through CreateInstance, which stores the object in Instance
 * for later callers.
 */
using System;
using Android.Content;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;

namespace DrabeTec.Droid.Providers
{
	internal class LastClosedCaptionValueStorageProvider : IValueProvider<SubtitleOption>, IValueStorage<SubtitleOption>
	{
		private const string IdPreferencesKey = "last_selected_closed_caption_id";
		private const string LastClosedCaptionPreferencesKey = "last_selected_closed_caption";
		private const string LastTrackIdentifierPreferencesKey = "last_selected_closed_caption_tracker_identifier";

		private readonly SettingsStorageProvider _SettingsStorageProvider;

		private LastClosedCaptionValueStorageProvider(SettingsStorageProvider settingsStorageProvider)
		{
			this._SettingsStorageProvider = settingsStorageProvider ?? throw new ArgumentNullException(nameof(settingsStorageProvider));
		}

		/// <summary>
		/// A second call returns the object made by the first and ignores its own argument.
		/// </summary>
		internal static LastClosedCaptionValueStorageProvider CreateInstance(SettingsStorageProvider settingsStorageProvider)
		{
			LastClosedCaptionValueStorageProvider __instance = Instance;
			if (__instance == null)
			{
				__instance = new LastClosedCaptionValueStorageProvider(settingsStorageProvider);
				Instance = __instance;
			}
			return __instance;
		}

		public static LastClosedCaptionValueStorageProvider Instance { get; private set; }

		SubtitleOption IValueProvider<SubtitleOption>.GetValue() => GetValue();

		protected virtual SubtitleOption GetValue()
        {
			// All three keys must exist; the first missing one ends the check and the method
			// returns null.
			if (!this._SettingsStorageProvider.TryGetData(IdPreferencesKey, out var lastTrackId) ||
				!this._SettingsStorageProvider.TryGetIntData(LastClosedCaptionPreferencesKey, out var language) ||
				!this._SettingsStorageProvider.TryGetIntData(LastTrackIdentifierPreferencesKey, out var trackIdentifier))
			{
				return null;
			}

			// The ordinal is used as an index into Values(), so a stored 0 gives the first
			// SubtitleLanguage. Any negative number leaves the language null.
			var processedLanguage = language > -1 ? SubtitleLanguage.Values()[language] : null;

			return new SubtitleOption(lastTrackId, processedLanguage, true, trackIdentifier);
		}

		void IValueStorage<SubtitleOption>.SetValue(SubtitleOption value) => SetValue(value);

		protected virtual void SetValue(SubtitleOption lastSelectedClosedCaption)
        {
			// The language must be a SubtitleLanguage for its ordinal to be saved. Anything else,
			// null included, throws before any of the three writes.
			if (!(lastSelectedClosedCaption.Language is SubtitleLanguage subtitleLangauge))
			{
				throw new Java.Lang.IllegalArgumentException("Language must be of type SubtitleLanguage");
			}
			this._SettingsStorageProvider.StoreData(IdPreferencesKey, lastSelectedClosedCaption.Id);
			this._SettingsStorageProvider.StoreIntData(LastClosedCaptionPreferencesKey, subtitleLangauge.Ordinal());
			this._SettingsStorageProvider.StoreIntData(LastTrackIdentifierPreferencesKey, lastSelectedClosedCaption.TrackIdentifier);
		}
	}
}

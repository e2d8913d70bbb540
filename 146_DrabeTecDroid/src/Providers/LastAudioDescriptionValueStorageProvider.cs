/*
 * Saves the most recently chosen audio option in settings storage and rebuilds it later. SetValue
 * writes three entries: the track id, the language's ordinal and the track identifier. GetValue
 * reads all three back and returns null unless every one is present. The object is created once
 * through CreateInstance and kept in Instance.
 */
using System;
using Android.Content;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Audioandsubtitles;
using Bellelin.Core.Providers;
using Bellelin.Core.Storage;

namespace DrabeTec.Droid.Providers
{
	internal class LastAudioDescriptionValueStorageProvider : IValueProvider<AudioOption>, IValueStorage<AudioOption>
	{
		private const string IdPreferencesKey = "last_selected_audio_id";
		private const string AudioDescriptionPreferencesKey = "last_selected_audio_description";
		private const string AudioTrackerIdentifierPreferencesKey = "last_selected_audio_tracker_identifier";

		private readonly SettingsStorageProvider _SettingsStorageProvider;

		private LastAudioDescriptionValueStorageProvider(SettingsStorageProvider settingsStorageProvider)
		{
			this._SettingsStorageProvider = settingsStorageProvider ?? throw new ArgumentNullException(nameof(settingsStorageProvider));
		}

		/// <summary>
		/// When Instance is already set, it is returned as it is, so the argument only matters on
		/// the first call.
		/// </summary>
		internal static LastAudioDescriptionValueStorageProvider CreateInstance(SettingsStorageProvider settingsStorageProvider)
		{
			LastAudioDescriptionValueStorageProvider __instance = Instance;
			if (__instance == null)
			{
				__instance = new LastAudioDescriptionValueStorageProvider(settingsStorageProvider);
				Instance = __instance;
			}
			return __instance;
		}

		public static LastAudioDescriptionValueStorageProvider Instance { get; private set; }

		AudioOption IValueProvider<AudioOption>.GetValue() => GetValue();

		protected virtual AudioOption GetValue()
        {
			// The reads stop at the first missing key, and any missing key gives null rather than
			// a partly filled option.
			if (!this._SettingsStorageProvider.TryGetData(IdPreferencesKey, out var lastTrackId) ||
				!this._SettingsStorageProvider.TryGetIntData(AudioDescriptionPreferencesKey, out var language) ||
				!this._SettingsStorageProvider.TryGetIntData(AudioTrackerIdentifierPreferencesKey, out var trackIdentifier))
			{
				return null;
			}

			// The stored number is an enum ordinal, so indexing Values() with it gives the same
			// language back; for example, a stored 2 yields Values()[2]. A negative number gives a
			// null language.
			var processedLanguage = language > -1 ? AudioLanguage.Values()[language] : null;

			return new AudioOption(lastTrackId, processedLanguage, true, trackIdentifier);
		}

		void IValueStorage<AudioOption>.SetValue(AudioOption value) => SetValue(value);

		protected virtual void SetValue(AudioOption lastSelectedAudioDescription)
        {
			// Only an AudioLanguage can be saved, because its ordinal is what goes into the int
			// entry. Any other type, including null, throws before anything is written.
			if (!(lastSelectedAudioDescription.Language is AudioLanguage audioLanguage))
			{
				throw new Java.Lang.IllegalArgumentException("Language is not of type AudioLanguage");
			}

			this._SettingsStorageProvider.StoreData(IdPreferencesKey, lastSelectedAudioDescription.Id);
			this._SettingsStorageProvider.StoreIntData(AudioDescriptionPreferencesKey, audioLanguage.Ordinal());
			this._SettingsStorageProvider.StoreIntData(AudioTrackerIdentifierPreferencesKey, lastSelectedAudioDescription.TrackIdentifier);
		}
	}
}

/*
 * Persists the last used line number as a string in a settings store and reads it back. Writing
 * converts the number to a string and saves it under a key, and reading converts the stored string
 * back. The key depends on the current environment type, so production and each other environment
 * keep separate values. Both provider interfaces route to the same protected GetValue.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Selberio.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage;
using Bellelin.Core.Storage.TaskBased;

namespace Bellelin.TV.Application.Providers.LineNumbers
{
/// <summary>
/// <c>LineNumberPersistentStorageProvider</c> caches the last used line number.
/// </summary>
	public class LineNumberPersistentStorageProvider : Bellelin.Core.Storage.TaskBased.BaseValueStorage<LineNumber>, Bellelin.Core.Providers.TaskBased.IValueProvider<LineNumber>, Bellelin.Core.Providers.IValueProvider<Task<LineNumber>>
	{
		/// <summary>
		/// Reads and writes share the settings key scheme, but go through separate provider and
		/// storage objects.
		/// </summary>
		private readonly Bellelin.Core.Providers.IValueProvider<string, string> _SettingsProvider;
		private readonly Bellelin.Core.Storage.IValueStorage<string, string> _SettingsStorage;
		private readonly Bellelin.Core.Providers.TaskBased.IValueProvider<EnvironmentType> _EnvironmentTypeProvider;
		private readonly IBidirectionalConverter<LineNumber, string> _LineNumberToStringBidirectionalConverter;

		private const string LAST_USED_LINE_NUMBER_KEY = "LastUsedLineNumber";

		/// <summary>
		/// Initializes a new instance of <c>LineNumberPersistentStorageProvider</c>.
		/// </summary>
		public LineNumberPersistentStorageProvider(Bellelin.Core.Providers.IValueProvider<string, string> settingsProvider, Bellelin.Core.Storage.IValueStorage<string, string> settingsStorage, Bellelin.Core.Providers.TaskBased.IValueProvider<EnvironmentType> environmentTypeProvider, IBidirectionalConverter<LineNumber, string> lineNumberToStringBidirectionalConverter)
		{
			if (settingsProvider == null)
				throw new ArgumentNullException("settingsProvider");
			if (settingsStorage == null)
				throw new ArgumentNullException("settingsStorage");
			if (environmentTypeProvider == null)
				throw new ArgumentNullException("environmentTypeProvider");
			if (lineNumberToStringBidirectionalConverter == null)
				throw new ArgumentNullException("lineNumberToStringBidirectionalConverter");

			_SettingsProvider = settingsProvider;
			_SettingsStorage = settingsStorage;
			_EnvironmentTypeProvider = environmentTypeProvider;
			_LineNumberToStringBidirectionalConverter = lineNumberToStringBidirectionalConverter;
		}

		/// <summary>
		/// Sets the given <paramref name="lineNumber"/> in storage.
		/// </summary>
		/// <param name="lineNumber">The <c>LineNumber</c> to store.</param>
		/// <param name="token"><c>CancellationToken</c> used to cancel operation.</param>
		protected override async Task SetValue(LineNumber lineNumber, CancellationToken? token)
		{
			// A null line number is written as null instead of going through the converter, so
			// clearing the value needs no converter support.
			var value = lineNumber == null ? null : _LineNumberToStringBidirectionalConverter.Convert(lineNumber);
			// The token only reaches the environment lookup; the settings write itself is
			// synchronous and cannot be cancelled.
			var key = await GetKey(token).ConfigureAwait(false);

			_SettingsStorage.SetValue(key, value);
		}

		/// <summary>
		/// Gets the last used <c>LineNumber</c> from storage.
		/// </summary>
		/// <param name="token"><c>CancellationToken</c> used to cancel operation.</param>
		protected virtual async Task<LineNumber> GetValue(CancellationToken? token)
		{
			var key = await GetKey(token).ConfigureAwait(false);
			string value = _SettingsProvider.GetValue(key);
			// Both a missing setting and an empty string read back as null, so the converter never
			// sees empty input.
			return (string.IsNullOrEmpty(value) ? null : _LineNumberToStringBidirectionalConverter.Convert(value));
		}

		private async Task<string> GetKey(CancellationToken? token) {
			EnvironmentType environmentType = await _EnvironmentTypeProvider.GetValue(token).ConfigureAwait(false);
			string key = LAST_USED_LINE_NUMBER_KEY;

			// PROD uses the bare key; any other value appends its name, so an environment named X
			// reads and writes "LastUsedLineNumber_X".
			if (environmentType != EnvironmentType.PROD)
			{
				key += "_" + environmentType.ToString();
			}

			return key;
		}

		Task<LineNumber> Bellelin.Core.Providers.IValueProvider<Task<LineNumber>>.GetValue()
		{
			// The parameterless interface has no token to pass, so it uses CancellationToken.None.
			return GetValue(CancellationToken.None);
		}

		Task<LineNumber> Bellelin.Core.Providers.TaskBased.IValueProvider<LineNumber>.GetValue(CancellationToken? token)
		{
			// Forwards the caller's token, which may be null, unchanged.
			return GetValue(token);
		}
	}
}

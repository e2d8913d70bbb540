/*
 * Exposes a string-returning delegate as an IValueProvider<string>. Each GetValue calls the
 * delegate anew with no caching, and a null delegate is rejected at construction.
 */
using System;
using Bellelin.BTA.SDK.HTTP;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers;

namespace Bellelin.BTA.SDK.Bridge.STBUIVersion
{
	public class ReadOnlySTBUIVersionProvider : IValueProvider<string>
	{
		protected virtual Func<string> STBUIVersionFetcher { get; }

		public ReadOnlySTBUIVersionProvider(Func<string> stbUIVersionFetcher)
		{
			STBUIVersionFetcher = stbUIVersionFetcher ?? throw new ArgumentNullException(nameof(stbUIVersionFetcher));
		}

		string IValueProvider<string>.GetValue()
		{
			return STBUIVersionFetcher.Invoke();
		}
	}
}

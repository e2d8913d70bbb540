/*
 * Closed set of watch states, NotWatched, WatchStarted and WatchPeriodExpired, with the private
 * constructor allowing no others. Instances compare by reference, and ToString gives forms such as
 * "WatchStatus.NotWatched" from Name. The internal Value is hidden from callers, and Undefined is
 * a null reference.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	public sealed class WatchStatus
	{
		private WatchStatus(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public static readonly WatchStatus Undefined = null;
		public static readonly WatchStatus NotWatched = new WatchStatus(nameof(NotWatched), "NOT_WATCHED");
		public static readonly WatchStatus WatchStarted = new WatchStatus(nameof(WatchStarted), "WATCH_STARTED");
		public static readonly WatchStatus WatchPeriodExpired = new WatchStatus(nameof(WatchPeriodExpired), "WATCH_PERIOD_EXPIRED");

		/// <summary>
		/// Declared after the three instances it lists, since static initializers run in order;
		/// otherwise it would hold nulls.
		/// </summary>
		public static readonly IEnumerable<WatchStatus> Values = new ReadOnlyCollection<WatchStatus>(new WatchStatus[] { NotWatched, WatchStarted, WatchPeriodExpired });

		public string Name { get; }

		internal string Value { get; }

		public override string ToString()
		{
			return nameof(WatchStatus) + "." + Name;
		}
	}
}

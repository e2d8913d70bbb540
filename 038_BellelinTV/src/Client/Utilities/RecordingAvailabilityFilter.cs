using System;

namespace Bellelin.TV.Client.Utilities
{
	/// <summary>
	/// Combinable availability windows; e.g. LastChance|LongTerm is 5, and None is 0.
	/// </summary>
	[Flags]
	public enum RecordingAvailabilityFilter
	{
		None        = 0,
		LastChance  = 1 << 0,      // =   1
		ShortTerm   = 1 << 1,      // =   2
		LongTerm    = 1 << 2,      // =   4
	}
}

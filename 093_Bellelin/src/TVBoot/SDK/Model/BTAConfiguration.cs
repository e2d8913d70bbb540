/*
 * Models the BTA configuration as two parts. The first is a set of cache policies, each pairing a
 * request URI regex with an expiry and an invalidation regex. The second is a list of network
 * overrides giving address, scheme, port and path. ExpiresAfter folds its optional day, hour,
 * minute and second parts into one TimeSpan.
 */
using System;
using System.Collections.Generic;

namespace Bellelin.TVBoot.SDK.Model
{
	public class BTAConfiguration
	{
		public virtual CachePolicies CachePolicies { get; set; }
		public ConfigurationOverrides ConfigurationOverrides { get; set; }
	}

	public class CachePolicies
	{
		public virtual IEnumerable<CachePolicy> Policies { get; set; }
	}

	/// <summary>
	/// The three parts of a policy are separate objects and any of them may be null; both patterns
	/// are held as built Regex objects rather than as text.
	/// </summary>
	public class CachePolicy
	{
		public virtual RequestUriMatchRegex RequestUriMatchRegex { get; set; }
		public virtual ExpiresAfter ExpiresAfter { get; set; }
		public virtual InvalidateCachedEntryRegex InvalidateCachedEntryRegex { get; set; }
	}

	public class ConfigurationOverride
	{
		public const string PropertyNetworkType = "NetworkType";
		public const string PropertyAddress = "Address";
		public const string PropertyScheme = "Scheme";
		public const string PropertyPortNumber = "PortNumber";
		public const string PropertyPath = "Path";

		public string NetworkType { get; set; }
		public string Address { get; set; }
		public string Scheme { get; set; }
		public string PortNumber { get; set; }
		public string Path { get; set; }
	}

	public class ConfigurationOverrides : List<ConfigurationOverride>
	{
		public const string PropertyListItem = @"ConfigurationOverride";
	}

	public class ExpiresAfter
	{
		public ushort? Days { get; set; }
		public ushort? Hours { get; set; }
		public ushort? Minutes { get; set; }
		public ushort? Seconds { get; set; }

		/// <summary>
		/// Null only when all four parts are null; otherwise a missing part counts as zero, so
		/// Hours = 2 and Seconds = 30 give 02:00:30. TimeSpan carries overflowing parts upward, so
		/// Days = 3 with Hours = 25 gives 4.01:00:00.
		/// </summary>
		public TimeSpan? TimeSpan
		{
			get
			{
				return (
						Days == null
						&& Hours == null
						&& Minutes == null
						&& Seconds == null
					)
					? (TimeSpan?)null
					: new TimeSpan(
						Days ?? 0,
						Hours ?? 0,
						Minutes ?? 0,
						Seconds ?? 0
					);
			}
		}
	}

	public class InvalidateCachedEntryRegex
	{
		public virtual System.Text.RegularExpressions.Regex Pattern { get; set; }
	}

	public class RequestUriMatchRegex
	{
		public virtual System.Text.RegularExpressions.Regex Pattern { get; set; }
	}
}

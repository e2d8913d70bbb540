/*
 * Defines the fixed set of client platforms, each pairing a member name with the short code sent
 * as the platform field of the client version header, plus a list of all of them for the
 * enumeration base.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// Client application platform type.
	/// </summary>
	public class PlatformOSes : Enumeration<PlatformOS>
	{
		/// <summary>
		/// Holds the same six platforms declared below, in a different order from their
		/// declarations.
		/// </summary>
		public static readonly IEnumerable<PlatformOS> Values = new List<PlatformOS>
		{
			PlatformOS.Android,
			PlatformOS.AndroidTV,
			PlatformOS.iOS,
			PlatformOS.tvOS,
			PlatformOS.STB,
			PlatformOS.Windows
		};

		internal PlatformOSes() : base(Values)
		{
		}
	}

	/// <summary>
	/// Client application platform type.
	/// </summary>
	public class PlatformOS : EnumerationValue<string>
	{
		internal PlatformOS(string name, string value) : base(name, value)
		{
		}

		public static readonly PlatformOS tvOS    = new PlatformOS(nameof(tvOS), "TVOS");
		public static readonly PlatformOS iOS     = new PlatformOS(nameof(iOS), "IOS");
		public static readonly PlatformOS Android = new PlatformOS(nameof(Android), "AND");
		public static readonly PlatformOS AndroidTV = new PlatformOS(nameof(AndroidTV), "ANDTV");
		/// <summary>
		/// STB is sent as a bare hyphen, so its platform field in the header reads just "-" between
		/// the slashes.
		/// </summary>
		public static readonly PlatformOS STB = new PlatformOS(nameof(STB), "-");
		public static readonly PlatformOS Windows = new PlatformOS(nameof(Windows), "WIN");
	}
}

/*
 * Defines the fixed set of device types, each pairing a member name with the short code written
 * into the device field of the client version header, plus a list of all of them for the
 * enumeration base.
 */
using System.Collections.Generic;
using Bellelin.Core.Enumeration;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// Native device types used for client version tracking.
	/// </summary>
	public class DeviceTypes : Enumeration<DeviceType>
	{
		/// <summary>
		/// Lists each DeviceType field declared below, so a new device type is enumerated only if
		/// it is also added here.
		/// </summary>
		public static readonly IEnumerable<DeviceType> Values = new List<DeviceType>
		{
			DeviceType.Phone,
			DeviceType.Tablet,
			DeviceType.V7,
			DeviceType.AppleTv,
			DeviceType.Pc
		};

		internal DeviceTypes() : base(Values)
		{
		}
	}

	/// <summary>
	/// Native device types used for client version tracking.
	/// </summary>
	public class DeviceType : EnumerationValue<string>
	{
		internal DeviceType(string name, string value) : base(name, value)
		{
		}

		public static readonly DeviceType Phone    = new DeviceType(nameof(Phone), "PHO");
		public static readonly DeviceType Tablet   = new DeviceType(nameof(Tablet), "TAB");
		public static readonly DeviceType V7       = new DeviceType(nameof(V7), "V7");
		public static readonly DeviceType AppleTv  = new DeviceType(nameof(AppleTv), "AppleTv");
		public static readonly DeviceType Pc       = new DeviceType(nameof(Pc), "PC");
	}
}

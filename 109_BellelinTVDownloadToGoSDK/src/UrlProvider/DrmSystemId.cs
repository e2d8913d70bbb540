/*
 * Closed set of DrmSystemId values: the private constructor means the three static instances are
 * the only ones, so they can be compared by reference. Each pairs a public Name with an internal
 * Value that SDK callers cannot see.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	public sealed class DrmSystemId
	{
		private DrmSystemId(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Undefined is a null reference rather than an instance, so it is absent from Values.
		/// </summary>
		public static readonly DrmSystemId Undefined = null;
		public static readonly DrmSystemId VmxHls = new DrmSystemId(nameof(VmxHls), "VMX_HLS");
		public static readonly DrmSystemId VmxIptv = new DrmSystemId(nameof(VmxIptv), "VMX_IPTV");
		public static readonly DrmSystemId VmxMultirights = new DrmSystemId(nameof(VmxMultirights), "VMX_MULTIRIGHTS");

		/// <summary>
		/// Must stay below the three instances, because static initializers run in declaration
		/// order and moving it up would fill the list with nulls.
		/// </summary>
		public static readonly IEnumerable<DrmSystemId> Values = new ReadOnlyCollection<DrmSystemId>(new DrmSystemId[] { VmxHls, VmxIptv, VmxMultirights });

		public string Name { get; }

		internal string Value { get; }

		public override string ToString()
		{
			return nameof(DrmSystemId) + "." + Name;
		}
	}
}

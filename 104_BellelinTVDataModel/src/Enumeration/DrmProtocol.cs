/*
 * Models DRM protocols as named singleton instances, with a separate collection type that
 * publishes the supported subset.
 */
using System;
using System.Diagnostics;
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.DataModel.Enumeration
{
	[DebuggerDisplay("{EnumName}")]
	public class DrmProtocol
	{
		public static readonly DrmProtocol PlayReady = new DrmProtocol(nameof(PlayReady));
		public static readonly DrmProtocol WideVine = new DrmProtocol(nameof(WideVine));
		public static readonly DrmProtocol FairPlay = new DrmProtocol(nameof(FairPlay));

		public string EnumName { get; }

		public override string ToString()
		{
			// Prefixes the type name, so PlayReady prints as "DrmProtocol.PlayReady".
			return nameof(DrmProtocol) + "." + EnumName;
		}

		/// <summary>
		/// A null name throws here.
		/// </summary>
		private DrmProtocol(string name) => EnumName = name ?? throw new ArgumentNullException(nameof(name));
	}

	public sealed class DrmProtocols : Bellelin.Core.Enumeration.Enumeration<DrmProtocol>
	{
		private DrmProtocols(System.Collections.Generic.IEnumerable<DrmProtocol> values) : base(values) { }
		/// <summary>
		/// The static constructor fills Values with only PlayReady and WideVine, so FairPlay is not
		/// part of it.
		/// </summary>
		static DrmProtocols() =>
			Values = new DrmProtocols(new[] { DrmProtocol.PlayReady, DrmProtocol.WideVine });

		public static DrmProtocols Values { get; }
	}
}

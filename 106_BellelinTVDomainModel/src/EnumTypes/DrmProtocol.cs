/*
 * Defines the DRM protocol instances, each named after its own field through nameof; the private
 * constructor means no others can be created, and a null name throws.
 */
using System;
using System.Diagnostics;

namespace Bellelin.TV.DomainModel.EnumTypes
{
	[DebuggerDisplay("{" + nameof(EnumName) + "}")]
	public class DrmProtocol
	{
		private DrmProtocol(string name) => EnumName = name ?? throw new ArgumentNullException(nameof(name));

		public string EnumName { get; }
		/// <summary>
		/// Prints, for example, DrmProtocol.PlayReady, while the debugger shows only EnumName.
		/// </summary>
		public override string ToString() => $"{nameof(DrmProtocol)}.{EnumName}";

		public static readonly DrmProtocol PlayReady = new DrmProtocol(nameof(PlayReady));
		public static readonly DrmProtocol WideVine = new DrmProtocol(nameof(WideVine));
		public static readonly DrmProtocol FairPlay = new DrmProtocol(nameof(FairPlay));
		public static readonly DrmProtocol Undefined = null;
	}
}

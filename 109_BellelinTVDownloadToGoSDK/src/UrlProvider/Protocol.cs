/*
 * Closed set of the PlayReady, Widevine and FairPlay protocols, with the private constructor
 * allowing no others. Reference comparison therefore identifies each one. ToString gives forms
 * such as "Protocol.Widevine", and the internal Value is separate from Name.
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	public sealed class Protocol
	{
		private Protocol(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public static readonly Protocol Undefined = null;
		public static readonly Protocol PlayReady = new Protocol(nameof(PlayReady), "PlayReady");
		public static readonly Protocol Widevine = new Protocol(nameof(Widevine), "Widevine");
		public static readonly Protocol FairPlay = new Protocol(nameof(FairPlay), "FairPlay");

		/// <summary>
		/// Declared after the three instances it wraps, since static initializers run in order;
		/// Undefined is null and left out.
		/// </summary>
		public static readonly IEnumerable<Protocol> Values = new ReadOnlyCollection<Protocol>(new Protocol[] { PlayReady, Widevine, FairPlay });

		public string Name { get; }

		internal string Value { get; }

		public override string ToString()
		{
			return nameof(Protocol) + "." + Name;
		}
	}
}

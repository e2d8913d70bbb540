/*
 * Closed set of two MTP values, DashD2Go and HlsD2Go, because the private constructor allows no
 * others. Undefined is null and is left out of Values, and ToString yields forms such as
 * "MTP.HlsD2Go".
 */
namespace Bellelin.TV.DownloadToGo.SDK.UrlProvider
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;

	public sealed class MTP
	{
		private MTP(string name, string value)
		{
			Name = name ?? throw new ArgumentNullException(nameof(name));
			Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		public static readonly MTP Undefined = null;
		public static readonly MTP DashD2Go = new MTP(nameof(DashD2Go), "DASH_D2GO");
		public static readonly MTP HlsD2Go = new MTP(nameof(HlsD2Go), "HLS_D2GO");

		/// <summary>
		/// Must follow both instances so that neither is still null when the array is built.
		/// </summary>
		public static readonly IEnumerable<MTP> Values = new ReadOnlyCollection<MTP>(new MTP[] { DashD2Go, HlsD2Go });

		public string Name { get; }

		internal string Value { get; }

		public override string ToString()
		{
			return nameof(MTP) + "." + Name;
		}
	}
}

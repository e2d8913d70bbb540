using System;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.SDK.HTTP
{
	/// <summary>
	/// Allows to keep track of version information on the different user agents versions.
	/// </summary>
	public class ClientVersionHeader : HttpHeader
	{
		public const string Name = "X-DRABETEC-VERSION";

		/// <summary>
		/// Slashes separate the header fields, so a slash inside a version would shift them;
		/// "1.0/beta" becomes "1.0 beta".
		/// </summary>
		private static string FormatHeaderValue(string value) => value?.Replace("/", " ");

		/// <summary>
		/// The value is built before the null checks run, hence the null-conditional accesses; any
		/// null argument still throws below.
		/// </summary>
		public ClientVersionHeader(ClientProduct clientProduct, ClientVersion clientVersion, PlatformOS platformOS, DeviceType deviceType, OSVersion osVersion)
			: base(Name, $"{clientProduct?.Value}/{FormatHeaderValue(clientVersion?.Value)}/{platformOS?.Value}/{deviceType?.Value}/{FormatHeaderValue(osVersion?.Value)}")
		{
			this.ClientProduct = clientProduct ?? throw new ArgumentNullException(nameof(clientProduct));
			this.ClientVersion = clientVersion ?? throw new ArgumentNullException(nameof(clientVersion));
			this.PlatformOS    = platformOS    ?? throw new ArgumentNullException(nameof(platformOS));
			this.DeviceType    = deviceType    ?? throw new ArgumentNullException(nameof(deviceType));
			this.OSVersion     = osVersion     ?? throw new ArgumentNullException(nameof(osVersion));

			this.HasMeaningInRequestMessage = true;
			this.HasMeaningInResponseMessage = false;
			this.CanAppearMultipleTimesInTheSameMessage = false;
		}

		/// <summary>
		/// Keeps track of what different client interfaces (web, app, stb) are using.
		/// </summary>
		public ClientProduct ClientProduct { get; }

		/// <summary>
		/// Keeps track of version information on the different clients and shows when a new release has been deployed.
		/// </summary>
		public ClientVersion ClientVersion { get; }

		/// <summary>
		/// Keeps track of what platform the client interface is running on.
		/// </summary>
		public PlatformOS PlatformOS { get; }

		/// <summary>
		/// Keeps track of what device the client interface is running on.
		/// </summary>
		public DeviceType DeviceType { get; }

		/// <summary>
		/// Keeps track of what OS version the client interface is running on.
		/// </summary>
		public OSVersion OSVersion { get; }
	}
}

/*
 * Carries everything needed to start a VOD download as one immutable argument for the
 * request-download command: the account, client and VOD identifiers, the list of streaming
 * configurations and the base directory for downloaded files.
 */
using Bellelin.TV.Media;
using Bellelin.TV.Model;
using System;
using System.Collections.Generic;
using System.IO;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.DownloadToGo
{
	internal class RequestVodDownloadContext
	{
		#region Constructor

		/// <summary>
		/// Every argument is null-checked. An empty configuration list still passes, and the
		/// directory is stored without checking that it exists.
		/// </summary>
		public RequestVodDownloadContext(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, VodIdentifier vodIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, DirectoryInfo baseDownloadLocation)
		{
			AccountIdentifier = accountIdentifier ?? throw new ArgumentNullException(nameof(accountIdentifier));
			ClientIdentifier = clientIdentifier ?? throw new ArgumentNullException(nameof(clientIdentifier));
			VodIdentifier = vodIdentifier ?? throw new ArgumentNullException(nameof(vodIdentifier));
			VideoStreamingConfigurations = videoStreamingConfigurations ?? throw new ArgumentNullException(nameof(videoStreamingConfigurations));
			BaseDownloadLocation = baseDownloadLocation ?? throw new ArgumentNullException(nameof(baseDownloadLocation));
		}

		#endregion

		#region Properties

		public AccountIdentifier AccountIdentifier { get; }
		public ClientIdentifier ClientIdentifier { get; }
		public VodIdentifier VodIdentifier { get; }
		/// <summary>
		/// The list reference is stored as given, not copied.
		/// </summary>
		public IReadOnlyList<VideoStreamingConfiguration> VideoStreamingConfigurations { get; }
		public DirectoryInfo BaseDownloadLocation { get; }

		#endregion
	}
}

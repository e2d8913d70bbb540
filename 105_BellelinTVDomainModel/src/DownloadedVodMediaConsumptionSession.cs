namespace Bellelin.TV.DomainModel
{
	using System;
	using Bellelin.TV.DataModel;
	using MediaModel = Bellelin.TV.Media;

	/// <summary>
	/// Implementation of <see cref="IMediaConsumptionSession"/> to represent a downloaded VOD media consumption session.
	/// <remarks>The <see cref="DownloadedVodMediaConsumptionSession"/> type is an internal type that wraps the
	/// <see cref="MediaModel.MediaConsumptionSession" /> under-the-hood. This type (in opposition to the wrapped
	/// <see cref="MediaModel.MediaConsumptionSession" />) only supports VOD playback. This can be NOK or streaming format
	/// and is in fact, entirely dependent on the <see cref="DownloadedVod.TransferFormat" />.
	/// The <see cref="Url" /> will point either to a local URI or a remote URL as a result of this underlying decision
	/// that's automatically made at run-time in the <b>Media SDK</b>.</remarks>
	/// </summary>
	/// <seealso cref="Bellelin.TV.DomainModel.StreamingSession" />
	/// <seealso cref="Bellelin.TV.DomainModel.IDownloadedVodMediaConsumptionSession" />
	public class DownloadedVodMediaConsumptionSession : StreamingSession, IDownloadedVodMediaConsumptionSession
	{
		#region Fields

		/// <summary>
		/// These are fixed at construction and never replaced.
		/// </summary>
		private readonly DownloadedVod _DownloadedVod;
		private readonly MediaModel.MediaConsumptionSession _MediaConsumptionSession;
		/// <summary>
		/// This stays null when the media resource has no license acquisition URL.
		/// </summary>
		private readonly DrmAcquisitionInfo? _DrmAcquisitionInfo;

		#endregion Fields

		#region .Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DownloadedVodMediaConsumptionSession" /> class. 
		/// <remarks>This will act as a proxy to retrieve the <see cref="IStreamingSession.Url" />,
		/// The <see cref="DrmAcquisitionInfo"/> and will store the <see cref="DownloadedVod"/> this Instance and hence, also
		/// contains (and streams) media for.</remarks>
		/// </summary>
		/// <param name="mediaConsumptionSession">The media consumption session of the <see cref="DownloadedVod" /> that should be streamed.</param>
		/// <param name="downloadedVod">The <see cref="DownloadedVod" /> this consumption is for.</param>
		public DownloadedVodMediaConsumptionSession(
			Bellelin.TV.Media.MediaConsumptionSession mediaConsumptionSession,
			DownloadedVod downloadedVod)
		{
			// Both arguments are required. Url and the explicit members dereference them without
			// null checks.
			this._MediaConsumptionSession = mediaConsumptionSession ?? throw new ArgumentNullException(nameof(mediaConsumptionSession));
			this._DownloadedVod = downloadedVod ?? throw new ArgumentNullException(nameof(downloadedVod));

			// The underlying media resource could (in rare circumstances) not be DRM protected!
			if (mediaConsumptionSession.MediaResource.LicenseAcquisitionUrl is Uri acquisitionUri)
			{
				// DRM info is created only when a license URL exists. Otherwise DrmAcquisitionInfo
				// stays null.
				this._DrmAcquisitionInfo = new DrmAcquisitionInfo { LicenseAcquisitionUrl = acquisitionUri };
			}
		}

		#endregion .Constructors

		#region Overrides

		/// <summary>
		/// See <see cref="IStreamingSession.Url" />
		/// </summary>
		public override Uri? Url => this._MediaConsumptionSession.MediaResource.MediaUrl;

		/// <summary>
		/// See <see cref="IStreamingSession.DrmAcquisitionInfo" />
		/// </summary>
		public override DrmAcquisitionInfo? DrmAcquisitionInfo => this._DrmAcquisitionInfo;

		#endregion

		#region // IDownloadedVodMediaConsumptionSession

		/// <summary>
		/// These members return the exact instances passed to the constructor.
		/// </summary>
		DownloadedVod IDownloadedVodMediaConsumptionSession.DownloadedVod => this._DownloadedVod;

		MediaModel.MediaConsumptionSession IDownloadedVodMediaConsumptionSession.MediaConsumptionSession => this._MediaConsumptionSession;

		#endregion
	}
}

/*
 * Wraps a download request from the download layer together with the VOD variant it belongs to. It
 * exposes both, plus an optional expiry, through the IVodDownloadRequest interface. Setters go
 * through the base class's SetValue, while the interface view is read-only through explicit
 * members.
 */
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using Bellelin.TV.VodService.Api.Model;
using System;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.VOD.DownloadToGo
{
	internal class VodDownloadRequest : BaseNotifyPropertyChanged, IVodDownloadRequest
	{
		#region Fields

		private IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> _VodDownloadRequestInternal;
		private IVODVariant _VodVariant;
		private DateTime? _ValidUntil;

		#endregion

		#region Constructor

		/// <summary>
		/// Both arguments must be non-null. ValidUntil is not taken here and stays null until
		/// internal code assigns it.
		/// </summary>
		public VodDownloadRequest(IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> vodDownloadRequest, IVODVariant vodVariant)
		{
			_VodDownloadRequestInternal = vodDownloadRequest ?? throw new ArgumentNullException(nameof(vodDownloadRequest));
			_VodVariant = vodVariant ?? throw new ArgumentNullException(nameof(vodVariant));
		}

		#endregion

		#region Properties

		protected IVODVariant VodVariant { get => _VodVariant; set => SetValue(ref _VodVariant, value); }
		internal DateTime? ValidUntil { get => _ValidUntil; set => SetValue(ref _ValidUntil, value); }

		protected IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> VodDownloadRequestInternal { get => _VodDownloadRequestInternal; set => SetValue(ref _VodDownloadRequestInternal, value); }

		/// <summary>
		/// Interface consumers get read-only access through these members. Writes are limited to
		/// subclasses and, for ValidUntil, to code in this assembly.
		/// </summary>
		IVODVariant IVodDownloadRequest.VodVariant => VodVariant;
		DateTime? IVodDownloadRequest.ValidUntil => ValidUntil;
		IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> IVodDownloadRequest.VodDownloadRequest => VodDownloadRequestInternal;

		#endregion
	}
}

/*
 * Exposes one download request as a change-notifying object, pairing the requested VOD variant
 * with the generic download request typed by VOD and request identifiers.
 */
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.VodService.Api.Model;
using System;
using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.VOD
{
    /// <summary>
    /// A download request of a VOD variant.
    /// </summary>
    public interface IVodDownloadRequest : INotifyPropertyChanged
    {
        IVODVariant VodVariant { get; }
        /// <summary>
        /// Nullable, so this value may be absent.
        /// </summary>
        DateTime? ValidUntil { get; }
        IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier> VodDownloadRequest { get; }
    }
}

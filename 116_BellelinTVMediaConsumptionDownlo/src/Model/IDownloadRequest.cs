using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
	/// <summary>
	/// Represents a download request that can be managed by <see cref="IDownloadRequestManagement{TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest}.RequestDownload"/>.
	/// </summary>
	public interface IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
	{ }
}

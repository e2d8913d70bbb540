using Bellelin.TV.VodService.Api.Model;

namespace Bellelin.TV.VodService.Implementation.BEP.Model
{
    /// <summary>
    /// Represents a unique identifier for a VOD download request.
    /// </summary>
    internal sealed class BEPVodDownloadRequestIdentifier : VodDownloadRequestIdentifier
    {
        /// <inheritdoc/>
        public BEPVodDownloadRequestIdentifier(string value) : base(value) { }
    }
}

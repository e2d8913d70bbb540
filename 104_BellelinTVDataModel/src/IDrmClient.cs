using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Streaming properties for a DRM client; setters are writable so the values can be filled
	/// after creation.
	/// </summary>
	public interface IDrmClient : IStreamingPropertiesBase
	{
		/// <summary>
		/// Device Identifier of the DRM
		/// </summary>
		string DrmClientDeviceId { get; set; }

		/// <summary>
		/// Drm client service identifier
		/// </summary>
		string DrmClientInstanceId { get; set; }

		/// <summary>
		/// Drm system external identifier (Verimatrix, Widevine, PlayReady, ...)
		/// </summary>
		DrmSystemExternalInstanceType DrmSystemExternalId { get; set; }

		/// <summary>
		/// List of mime-types defined for the Drm client service
		/// </summary>
		ICollection<MimeType> MimeTypes { get; set; }
	}
}

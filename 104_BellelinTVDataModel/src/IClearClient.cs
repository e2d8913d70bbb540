using System.Collections.Generic;

namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Streaming properties for unencrypted playback, with its service instance id and supported
	/// mime types.
	/// </summary>
	public interface IClearClient : IStreamingPropertiesBase
	{
		/// <summary>
		/// ID of the clear client service instance
		/// </summary>
		string ClearClientInstanceId { get; set; }

		/// <summary>
		/// List of mime-types defined for the clear client service
		/// </summary>
		ICollection<MimeType> MimeTypes { get; set; }
	}
}

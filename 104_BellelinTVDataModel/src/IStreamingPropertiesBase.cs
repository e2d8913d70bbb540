namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Base for client streaming properties, shared by the DRM and clear clients.
	/// </summary>
	public interface IStreamingPropertiesBase
	{
		/// <summary>
		/// Device Id as defined in mediation layers
		/// The SessionBasedId is only defined for the IPTV UC
		/// </summary>
		string SessionBasedId { get; set; }
	}
}

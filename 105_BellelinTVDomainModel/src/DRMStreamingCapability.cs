namespace Bellelin.TV.DomainModel
{
	/// <summary>
	/// Implementation of <see cref="IDRMStreamingCapability"/>
	/// </summary>
	public class DRMStreamingCapability : IDRMStreamingCapability
	{
		/// <summary>
		/// Gets or sets the streaming format.
		/// </summary>
		public virtual StreamingFormat StreamingFormat { get; set; }

		/// <summary>
		/// Gets or sets the DRM client id.
		/// </summary>
		public virtual string DRMClientId { get; set; }
	}
}

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// A type describing the accessibility support offered by a resource.
	/// </summary>
	public interface IDisabilitySupport
	{
		/// <summary>
		/// Returns whether or not the resource has support for the visually impaired.
		/// </summary>
		bool HasSupportForVisuallyImpaired { get; }

		/// <summary>
		/// Returns whether or not the resource has support for the hearing impaired.
		/// </summary>
		bool HasSupportForHearingImpaired { get; }
	}
}

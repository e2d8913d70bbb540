namespace Bellelin.TV.DataModel
{
	/// <summary>
	/// Null streamable flags mean the target is not specified rather than false.
	/// </summary>
	public interface IMediaConfiguration : IConfiguration
	{
		string SubtitleLanguage { get; }
		string AudioLanguage { get; }
		string StreamQuality { get; }
		/// <summary>
		/// Can the rental be streamed on a mobile app
		/// </summary>
		bool? IsStreamableOnOTT { get; }
		/// <summary>
		/// Can the rental be streamed on a Tv set
		/// </summary>
		bool? IsStreamableOnTV { get; }
		/// <summary>
		/// Resource ID corresponding to the encoding profiles
		/// </summary>
		string ResourceId { get; }
	}
}

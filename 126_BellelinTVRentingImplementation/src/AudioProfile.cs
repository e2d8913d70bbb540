using System;
using System.Text;
using Bellelin.TV.Renting.Implementation;

namespace Bellelin.TV.Renting.Implementation
{
	/// <summary>
	/// Represents an audio profile
	/// </summary>
	[Obsolete("2020/04/02: Will be removed in the near future.")]
	public class AudioProfile : IAudioProfile
	{
		/// <summary>
		/// Gets the standard of this audioprofile.
		/// </summary>
		public AudioStandard Standard { get; set; }

		/// <summary>
		/// Gets the bitrate (in kbps) of this audioprofile.
		/// </summary>
		public ulong BitrateKbps { get; set; }

		/// <summary>
		/// Gets the encoding of this audioprofile.
		/// </summary>
		public AudioEncoding Encoding { get; set; }

		/// <summary>
		/// Gets the language of the audio.
		/// </summary>
		public Language Language { get; set; }
	}
}

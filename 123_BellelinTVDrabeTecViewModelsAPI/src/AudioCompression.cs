using System;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Represents an enumeration of player audio compression.
	/// </summary>
	public sealed class AudioCompression
	{
		/// <summary>
		/// No member reads this value, so two instances compare equal only when they are the same
		/// static field.
		/// </summary>
		private string _Value;

		/// <summary>
		/// A private constructor to initialize an AudioCompression instance with the provided value.
		/// </summary>
		/// <param name="value">The string representation of the audio compression.</param>
		/// <exception cref="ArgumentNullException">Thrown when the provided value is null.</exception>
		private AudioCompression(string value)
		{
			// Rejecting null keeps every static instance tied to a real name; the constructor is
			// private, so no other values can be created.
			_Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Represents the Dolby 2.0 audio.
		/// </summary>
		public static readonly AudioCompression Dolby2_0 = new AudioCompression("Dolby2_0");

		/// <summary>
		/// Represents the Dolby 2.1 audio.
		/// </summary>
		public static readonly AudioCompression Dolby2_1 = new AudioCompression("Dolby2_1");

		/// <summary>
		/// Represents the DTS audio type.
		/// </summary>
		public static readonly AudioCompression DTS = new AudioCompression("DTS");
	}
}

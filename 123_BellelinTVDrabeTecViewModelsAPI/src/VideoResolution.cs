using System;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Represents an enumeration of player video resolutions.
	/// </summary>
	public sealed class VideoResolution
	{
		/// <summary>
		/// No member reads this value, so resolutions compare only by reference to the static
		/// fields.
		/// </summary>
		private string _Value;

		/// <summary>
		/// A private constructor that initializes a new instance of the VideoResolution class with the specified value.
		/// </summary>
		/// <param name="value">The string representation of the video resolution.</param>
		/// <exception cref="ArgumentNullException">If the provided value is null.</exception>
		private VideoResolution(string value)
		{
			// Null is rejected, and the private constructor limits resolutions to SD, HD and
			// UHD_4K.
			_Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Represents the SD video resolution.
		/// </summary>
		public static readonly VideoResolution SD = new VideoResolution("SD");

		/// <summary>
		/// Represents the HD video resolution.
		/// </summary>
		public static readonly VideoResolution HD = new VideoResolution("HD");

		/// <summary>
		/// Represents the UHD_4K video resolution.
		/// </summary>
		public static readonly VideoResolution UHD_4K = new VideoResolution("UHD_4K");
	}
}

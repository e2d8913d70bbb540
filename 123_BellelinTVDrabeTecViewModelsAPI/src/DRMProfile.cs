using System;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Represents an enumeration of supported DRM profile types.
	/// </summary>
	public sealed class DRMProfile
	{
		/// <summary>
		/// No member reads this value, so profiles compare only by reference to these static
		/// fields.
		/// </summary>
		private string _Value;

		/// <summary>
		/// A private constructor to initialize a DRM profile with the specified value.
		/// </summary>
		/// <param name="value">The string value representing the DRM profile.</param>
		/// <exception cref="ArgumentNullException">Thrown when the value is null.</exception>
		private DRMProfile(string value)
		{
			// Null is rejected; Unknown is a real instance, not null, so callers can test for it
			// directly.
			_Value = value ?? throw new ArgumentNullException(nameof(value));
		}

		/// <summary>
		/// Represents the TvOSHD DRM profile.
		/// </summary>
		public static readonly DRMProfile TvOSHD = new DRMProfile("TvOSHD");

		/// <summary>
		/// Represents a DRM profile for TvOSSD.
		/// </summary>
		public static readonly DRMProfile TvOSSD = new DRMProfile("TvOSSD");

		/// <summary>
		/// Represents an unknown DRM profile type.
		/// </summary>
		public static readonly DRMProfile Unknown = new DRMProfile("Unknown");
	}
}

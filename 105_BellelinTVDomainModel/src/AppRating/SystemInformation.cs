namespace Bellelin.TV.DomainModel.AppRating
{
	/// <summary>
	/// Contains all necessary information to identify the platform.
	/// </summary>
	public class SystemInformation : ISystemInformation
	{
		/// <summary>
		/// The application platform.
		/// </summary>
		public IPlatform Platform { get; set; }

		/// <summary>
		/// The platform version.
		/// </summary>
		/// <remarks>
		/// Example: Android or iOS version.
		/// </remarks>
		public string PlatformVersion { get; set; }

		/// <summary>
		/// The device brand.
		/// </summary>
		/// <remarks>
		/// Examples: Samsung, Apple.
		/// </remarks>
		public string DeviceBrand { get; set; }

		/// <summary>
		/// The device model.
		/// </summary>
		/// <remarks>
		/// Examples:
		/// S7 Edge for the Samsung brand.
		/// iPad Air for the Apple brand.
		/// </remarks>
		public string DeviceModel { get; set; }
	}
}

namespace Bellelin.TV.DomainModel.AppRating
{
	/// <summary>
	/// Contains all necessary information to identify the application.
	/// </summary>
	public class App : IApp
	{
		/// <summary>
		/// The application name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// The application version.
		/// </summary>
		/// <remarks>
		/// Must follow semantic versioning
		/// see: https://semver.org for more information.
		/// </remarks>
		public string Version { get; set; }
	}
}

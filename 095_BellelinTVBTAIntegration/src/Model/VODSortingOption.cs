using Bellelin.API.VODCatalog;

namespace Bellelin.TV.BTAIntegration.Model
{
	using IVODSortingOption = IVODSortingOption;

	/// <summary>
	/// Describes VOD sorting option that is comming from the platform.
	/// </summary>
	public class VODSortingOption : IVODSortingOption
	{
		/// <summary>
		/// Used to manage sorting direction(ascending or descending)
		/// </summary>
		public Bellelin.API.VODCatalog.VODSortingOption Option { get; set; }

		/// <summary>
		/// Used to describe sorting option as default or not.
		/// </summary>
		public bool IsDefault { get; set; }
	}
}

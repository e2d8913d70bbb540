using System.ComponentModel;

namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// These flags are separate, so any combination of the three loads may be in progress at the
	/// same time.
	/// </summary>
	public interface ILoadingState : INotifyPropertyChanged
	{
		#region Public Properties

		/// <summary>
		/// Returns whether or not data is being loaded.
		/// </summary>
		bool IsLoadingData { get; }

		/// <summary>
		/// Returns whether or not the external references are being loaded.
		/// These references include, but are not limited to, all data needed by the user to make informed decisions, such as
		/// * All services the user has purchased
		/// * The auth tokens for each service the user has purchased, necessary to request data related to this service
		/// * The configuration references, necessary to access server endpoints and retrieve the list of enabled features for this backend environment
		/// </summary>
		bool IsLoadingContexts { get; }

		/// <summary>
		/// Returns whether or not the essential data is being loaded.
		/// Essential data is all data the application cannot work without, resulting in all sections of the application depending on this data
		/// </summary>
		bool IsRetrievingEssentialData { get; }

		#endregion
	}
}

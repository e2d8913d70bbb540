namespace Bellelin.TV.DrabeTec.ViewModels.API
{
	/// <summary>
	/// Interface definition for a lifecycle-aware ViewModel.
	/// </summary>
	public interface IViewModel
	{
		/// <summary>
		/// Method for responding to the OnResume platform event.
		/// </summary>
		void OnAppResumed();

		/// <summary>
		/// Method for responding to the OnSuspending platform event.
		/// </summary>
		void OnAppSuspending();
	}
}

using Bellelin.TV.ConsentManagement.API;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Consent
{
	/// <summary>
	/// A ViewModel for a single consent question.
	/// </summary>
	public interface IConsentViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Sets the ConsentSubjectIdentifier indicating the consent to load.
		/// </summary>
		ConsentSubjectIdentifier ConsentSubjectIdentifier { set; }

		/// <summary>
		/// Returns the ConsentSubjectAnswer containing both the ConsentSubject (question) and ConsentAnswer (answer) for this ViewModel.
		/// </summary>
		ConsentSubjectAnswer ConsentSubjectAnswer { get; }

		/// <summary>
		/// Loads the consent to display (and which the user can answer).
		/// </summary>
		/// <param name="cancellationToken">An optional cancellation token.</param>
		/// <returns>Returns an awaitable operation.</returns>
		Task LoadData(CancellationToken? cancellationToken = null);

		/// <summary>
		/// Saves the consent using the provided ConsentAnswerState.
		/// </summary>
		/// <param name="consentAnswerState">The ConsentAnswerState indicating the user response.</param>
		/// <param name="cancellationToken">An optional cancellation token.</param>
		/// <returns>Returns an awaitable operation.</returns>
		Task SaveConsent(ConsentAnswerState consentAnswerState, CancellationToken? cancellationToken = null);
	}
}

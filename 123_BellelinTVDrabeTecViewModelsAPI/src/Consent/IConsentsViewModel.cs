using Bellelin.TV.ConsentManagement.API;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Consent
{
	/// <summary>
	/// A ViewModel for a list of consent questions.
	/// </summary>
	public interface IConsentsViewModel : INotifyPropertyChanged
	{
		/// <summary>
		/// Returns a collection of ConsentSubjectAnswer consisting of both a ConsentSubject (question) and ConsentAnswer (answer).
		/// </summary>
		ReadOnlyObservableCollection<ConsentSubjectAnswer> ConsentSubjectAnswers { get; }

		/// <summary>
		/// Loads all the questions (and any provided answers) for the provided use-case.
		/// </summary>
		/// <param name="useCase">The use-case to whom the consents apply.</param>
		/// <param name="cancellationToken">An optional cancellation token.</param>
		/// <returns>An awaitable operation.</returns>
		Task LoadData(UseCase useCase, CancellationToken? cancellationToken = null);
	}
}

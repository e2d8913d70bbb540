using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Settings
{
    /// <summary>
    /// ViewModel for the AccountPage (in the first Settings page on STB)
    /// </summary>
    public interface IAccountSettingsViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// The Line number of the user account
        /// </summary>
        string LineNumber { get; }
        /// <summary>
        /// Failures from Logout and RefreshData are reported here.
        /// </summary>
        ReadOnlyObservableCollection<IError> Errors { get; }
        /// <summary>
        /// Logout the user (User will be directed to the onboarding page as unlogged)
        /// </summary>
        Task Logout(CancellationToken? cancellationToken = null);

        /// <summary>
        /// Reloads LineNumber.
        /// </summary>
        Task RefreshData(CancellationToken? cancellationToken = null);
    }
}

using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.ParentalControl
{
    /// <summary>
    /// ViewModel for the Parental Control Unlock dialog/popup with a PIN validation
    /// </summary>
    public interface IParentalControlUnlockViewModel: INotifyPropertyChanged
    {
        /// <summary>
        /// Pin code of the User
        /// </summary>
        string Pin { get; set; }

        /// <summary>
        /// Verify PIN value to unlock Parental Control scope.
        /// </summary>
        /// <param name="shouldUnlock">should change the status of unlock sate</param>
        Task<bool> IsMatch(bool shouldUnlock = false, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Refresh all data of the View Model (i.e. the state of the unlock state)
        /// </summary>
        Task RefreshData(CancellationToken? cancellationToken = null);
    }
}

using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.API.Settings
{
    /// <summary>
    /// ViewModel for fourth page of settings (payment)
    /// </summary>
    public interface IPaymentSettingsViewModel
    {
        /// <summary>
        /// The result tells whether the PIN update took place; this interface gives no error
        /// detail.
        /// </summary>
        Task<bool> UpdatePaymentPin(string pin);
    }
}

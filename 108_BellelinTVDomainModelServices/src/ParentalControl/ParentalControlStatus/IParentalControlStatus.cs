/*
 * Declares a parental control state that can be switched on or off, reports property changes, and
 * exposes a settings-changed event with an OnParentalControlSettingsChanged method.
 */
using System.ComponentModel;

namespace Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus
{
    public interface IParentalControlStatus : INotifyPropertyChanged
    {
        void Enable();
        void Disable();

        bool IsEnabled { get; }

        event System.EventHandler ParentalControlSettingsChanged;

        void OnParentalControlSettingsChanged();
    }
}

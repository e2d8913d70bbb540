/*
 * Declares a parental control switch with Enable, Disable and IsEnabled, whose implementers also
 * raise PropertyChanged.
 */
using System.ComponentModel;

namespace Bellelin.TV.DomainModelServices.ParentalControl.ParentalControlStatus
{
    public interface IParentalControlStatus : INotifyPropertyChanged
    {
        void Enable();
        void Disable();

        bool IsEnabled { get; }
    }
}

using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Bellelin.TV.DomainModel
{
    /// <summary>
    /// Base of the channel classes (ChannelBase): holds the PropertyChanged event that ChannelBase
    /// exposes through INotifyPropertyChanged, and raises it for a property name
    /// (ChannelDecoratorBase forwards the changes of the decorated channel through it).
    /// </summary>
    public abstract class NotifyingPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

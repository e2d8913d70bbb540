/*
 * Gives providers a PropertyChanged event and a helper that raises it, defaulting the property
 * name to the calling member.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Bellelin.TV.Application.Providers
{
    public abstract class ProviderBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void NotifyPropertyChanged([CallerMemberName]string propertyName = null)
        {
            // Nothing is raised when no handler is subscribed.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

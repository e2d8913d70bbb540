/*
 * Gives derived classes a PropertyChanged event and a helper to raise it, so binding listeners
 * learn which property changed.
 */
namespace Bellelin.TV.Application.Providers
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    [System.Obsolete("2021/07/22: USe Bellelin.Core.ObserverPattern.BaseNotifyPropertyChanged")]
    public abstract class ProviderBase : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        /// <summary>
        /// Event of intererest
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called from a setter without arguments, the compiler passes that property's name.
        /// </summary>
        protected virtual void NotifyPropertyChanged( [CallerMemberName] string propertyName = null )
        {
            // The local copy stops a handler removed on another thread from nulling the delegate
            // between check and Invoke.
            var propertychangedhandler = PropertyChanged;
            propertychangedhandler?.Invoke( this, new PropertyChangedEventArgs( propertyName ) );
        }
        #endregion
    }
}

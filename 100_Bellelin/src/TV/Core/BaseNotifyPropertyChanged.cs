using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Bellelin.TV.Core
{
    /// <summary>
    /// A base class that implements <see cref="INotifyPropertyChanged" />.
    /// 
    /// Links to source info:
    ///  * https://docs.microsoft.com/en-us/dotnet/framework/data/adonet/advanced-programming-techniques
    /// </summary>
    [Obsolete("2021/07/21: Use Bellelin.Core.ObserverPattern.BaseNotifyPropertyChanged")]
    public abstract class BaseNotifyPropertyChanged : INotifyPropertyChanged
    {
        /// <summary>
        /// Sets the dispatcher for the property change notifications.
        /// </summary>
        /// <param name="dispatcher"></param>
        public static void SetDispatcher(INotifyPropertyChangedDispatcher dispatcher)
        {
            // Static, so it is shared by every instance. Setting null makes all instances raise
            // events directly on the calling thread.
            _dispatcher = dispatcher;
        }

        /// <summary>
        /// The dispatcher for the property change notifications.
        /// </summary>
        protected virtual INotifyPropertyChangedDispatcher Dispatcher { get { return _dispatcher; } }

        /// <summary>
        /// The static dispatcher.
        /// </summary>
        private static INotifyPropertyChangedDispatcher _dispatcher = null;

        /// <summary>
        /// Flag whether to use a dispatcher.
        /// </summary>
        private readonly bool _useDispatcher;

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseNotifyPropertyChanged"/> class.
        /// </summary>
        /// <param name="useDispatcher">Whether to use a dispatcher, for thread marshalling</param>
        protected BaseNotifyPropertyChanged(bool useDispatcher = true)
        {
            // Fixed for the object's lifetime. When false, events are raised on the caller's
            // thread even if a dispatcher is set.
            _useDispatcher = useDispatcher;
        }

        /// <summary>
        /// An event that clients can use to be notified whenever
        /// a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Call this to raise the event. 
        /// </summary>
        /// <param name="propertyName">
        /// If this function is called from a property, leave it out so the compiler will use the property name.
        /// If this function is called from another function, the parameter will be the property name of the property
        /// where this function is called from.
        /// </param>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copy the handler to a local first, so a subscriber leaving on another thread between
            // the null check and the call cannot make it null. The queued lambda also uses this
            // copy, so handlers added after this point are not called.
            var handler = PropertyChanged;
            // Read the virtual property once, so the null check and the Invoke call use the same
            // dispatcher.
            var dispatcher = Dispatcher;

            // If there are no subscribers, don't do anything.
            if (handler == null)
            {
                return;
            }
            // If no dispatcher or dispatching disabled, just fire the event.
            if (dispatcher == null || !_useDispatcher)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
                return;
            }
            // Else, proxy the event through an Invoke call
            dispatcher.Invoke(() =>
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            });
        }
    }
}

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Bellelin.TV.Core
{
    public abstract class BaseNotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Static, so one dispatcher serves every instance of every subclass. The last
        /// SetDispatcher call wins.
        /// </summary>
        private static INotifyPropertyChangedDispatcher _dispatcher;
        private readonly bool _useDispatcher;

        /// <summary>
        /// Overriding lets a subclass use its own dispatcher instead of the shared one.
        /// </summary>
        protected virtual INotifyPropertyChangedDispatcher Dispatcher
        {
            get { return _dispatcher; }
        }

        /// <summary>
        /// Set the Main Dispatcher
        /// For example: 
        /// Windows Phone: BaseNotifyPropertyChanged.SetDispatcher(new WindowsPhoneDispatcher());
        /// WPF: BaseNotifyPropertyChanged.SetDispatcher(new WPFDispatcher());
        /// If not set, the notification will be raised on the calling thread
        /// </summary>
        /// <param name="dispatcher">The Dispatcher for the environment</param>
        public static void SetDispatcher(INotifyPropertyChangedDispatcher dispatcher)
        {
            _dispatcher = dispatcher;
        }

        /// <summary>
        /// Construct a BaseNotifyPropertyChanged-able model.
        /// </summary>
        /// <param name="useDispatcher">
        /// Toggle if the notification needs to occur using the Dispatcher.
        /// Default value: true
        /// </param>
        protected BaseNotifyPropertyChanged(bool useDispatcher = true)
        {
            _useDispatcher = useDispatcher;
        }
        
        /// <summary>
        /// Will trigger the Notifying of the Property
        /// </summary>
        /// <param name="propertyName">The name of the changed property</param>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Copied to locals so the handlers and dispatcher stay fixed for this call, even if
            // another thread unsubscribes or calls SetDispatcher between the check and the call.
            var ev = PropertyChanged;
            var dispatcher = Dispatcher;
            try {
                if(ev == null)
                {
                    return;
                }

                // Handlers run synchronously on the calling thread when no dispatcher is set or
                // this instance opted out at construction.
                if (dispatcher == null || !_useDispatcher)
                {
                    ev(this, new PropertyChangedEventArgs(propertyName));
                }
                else
                {
                    dispatcher.Invoke(() => { ev(this, new PropertyChangedEventArgs(propertyName)); });
                }
            } catch(Exception) { }
        }

    }

}

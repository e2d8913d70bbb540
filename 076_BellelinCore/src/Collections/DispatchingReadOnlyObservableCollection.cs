using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using Bellelin.Core.Threading;

namespace Bellelin.Core.Collections
{
    /// <summary>
    /// Extended <see cref="ReadOnlyObservableCollection{T}"/> that contains logic to ensure that all notifications of the source's events are dispatched over to the context managed by the <see cref="IDispatcher"/> associated with this object.
    /// </summary>
    /// <typeparam name="T">The <see cref="Type"/> of object contained in the collection.</typeparam>
    public sealed class DispatchingReadOnlyObservableCollection<T> : ReadOnlyObservableCollection<T>
    {
        #region Fields

        private readonly IDispatcher _Dispatcher;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize a new instance of the <see cref="DispatchingReadOnlyObservableCollection{T}"/> class.
        /// </summary>
        /// <param name="dispatcher">An <see cref="IDispatcher"/> that serves as the "queuing" and "dispatching" mechanism for interaction with a <see cref="DispatchingReadOnlyObservableCollection{T}"/>.</param>
        /// <param name="source">The <see cref="ObservableCollection{T}"/> that will serve as the source.</param>
        public DispatchingReadOnlyObservableCollection(IDispatcher dispatcher, ObservableCollection<T> source)
             : base(source)
        {
            // Null is rejected because every notification depends on the dispatcher. The base
            // constructor has already run by this point, so the source is attached before this
            // check.
            _Dispatcher = dispatcher ?? throw new ArgumentNullException(nameof(dispatcher));
        }

        #endregion

        #region Methods

        /// <summary>
        /// These helpers call the base raisers directly. Calling the overrides instead would
        /// dispatch again without end.
        /// </summary>
        [System.Diagnostics.DebuggerHidden]
        private void RaiseCollectionChangedEvent(NotifyCollectionChangedEventArgs args)
        {
            base.OnCollectionChanged(args);
        }

        [System.Diagnostics.DebuggerHidden]
        private void RaisePropertyChangedEvent(PropertyChangedEventArgs args)
        {
            base.OnPropertyChanged(args);
        }

        #endregion

        #region ReadOnlyObservableCollection<T>

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            // The event args are captured as is. If the dispatcher queues the call, listeners can
            // see the source already changed further by the time the event arrives.
            _Dispatcher.Dispatch(() => RaiseCollectionChangedEvent(e));
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Property notifications such as Count follow the same route, so they stay in order
            // with the collection events on the dispatcher.
            _Dispatcher.Dispatch(() => RaisePropertyChangedEvent(e));
        }

        #endregion
    }
}

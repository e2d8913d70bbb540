/*
 * Declares an observer subject with explicit Subscribe and Unsubscribe methods taking
 * System.IObserver<TData>, instead of returning an IDisposable as IObservable<T> does.
 */
using System;

namespace Bellelin.Core.Observer
{
    public interface ISubject<out TData>
    {
        void                                Subscribe(IObserver<TData> observer);

        void                                Unsubscribe(IObserver<TData> observer);
    }
}

using Bellelin.Core.ObserverPattern;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Extensions
{
    internal static class INotifyPropertyChangedExtensions
    {
        /// <summary>
        /// This method awaits the actual setting of a property with the specified timeout
        /// </summary>
        /// <param name="observable">Can be any class that notifies of property changes e.g. .. entities</param>
        /// <param name="propertyName">The name of the property to set</param>
        /// <param name="currentPropertyValue">The current value of the property set to the supplied <paramref name="propertyName"/></param>
        /// <param name="timeout">the timeout to wait for the property to be set</param>
        /// <typeparam name="T">Type of the property set</typeparam>
        /// <exception cref="TimeoutException">Will be thrown when propert setting takes too long</exception>
        /// <returns>The awaited property value</returns>
        public static Task<T> AwaitPropertySet<T>(this INotifyPropertyChanged observable, string propertyName, T currentPropertyValue, TimeSpan timeout)
        {
            return observable.AwaitPropertySet(propertyName, currentPropertyValue, val => val != null, timeout);
        }

        /// <summary>
        /// Returns at once if the current value already satisfies the premise. Otherwise it waits
        /// for a matching PropertyChanged event and throws TimeoutException when the timeout passes
        /// first.
        /// </summary>
        public static async Task<T> AwaitPropertySet<T>(this INotifyPropertyChanged observable, string propertyName, T currentPropertyValue, Func<T, bool> propertyValueIsValidPremise, TimeSpan timeout)
        {
            if (propertyValueIsValidPremise(currentPropertyValue))
            {
                return currentPropertyValue;
            }
            var propertySetTCS = new TaskCompletionSource<T>();

            void propChangedHandler(object sender, PropertyChangedEventArgs e)
            {
                // Only events raised as ContextualPropertyChangedEventArgs<T> carry a new value.
                // If a plain event arrives for the same property name, p is null and the event
                // is ignored.
                var p = e as ContextualPropertyChangedEventArgs<T>;
                if (p != null && e.PropertyName == propertyName && propertyValueIsValidPremise(p.NewValue))
                {
                    // TrySetResult is used because several matching events can arrive before the
                    // handler is detached.
                    propertySetTCS.TrySetResult(p.NewValue);
                }
            }

            observable.PropertyChanged += propChangedHandler;
            var resultingTask = await Task.WhenAny(propertySetTCS.Task, Task.Delay(timeout))
                .ConfigureAwait(false);
            // The handler is detached on both paths so the observable does not keep this closure
            // alive.
            observable.PropertyChanged -= propChangedHandler;
            if (resultingTask == propertySetTCS.Task)
            {
                return await propertySetTCS.Task
                    .ConfigureAwait(false);
            }
            throw new TimeoutException();
        }
    }
}

/*
 * Creates the wrapped task-based provider on first use by calling the creation function, caches it
 * in a field and forwards every GetValue to it.
 */
using Bellelin.Core.Providers.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Providers
{
    public class LazyTaskBasedValueProvider<T> : IValueProvider<T>, Bellelin.Core.Providers.IValueProvider<Task<T>>
    {
        private IValueProvider<T> _ValueProvider;

        protected virtual Func<IValueProvider<T>> CreationFunction { get; }

        protected virtual IValueProvider<T> ValueProvider
        {
            // If the creation function returns null, nothing is cached and the function runs again
            // on the next access. Assigning through the setter replaces the cached provider, and
            // assigning null brings creation back on the next read.
            get { return _ValueProvider ?? (_ValueProvider = CreationFunction.Invoke()); }
            set { _ValueProvider = value; }
        }

        public LazyTaskBasedValueProvider(Func<IValueProvider<T>> creationFunction)
        {
            CreationFunction = creationFunction ?? throw new ArgumentNullException(nameof(creationFunction));
        }

        #region Interface Mapping

        Task<T> IValueProvider<T>.GetValue(CancellationToken? token) => GetValue(token);

        Task<T> Bellelin.Core.Providers.IValueProvider<Task<T>>.GetValue() => GetValue((CancellationToken?) null);

        #endregion Interface Mapping

        protected virtual Task<T> GetValue(CancellationToken? token)
        {
            return ValueProvider.GetValue(token);
        }
    }
}

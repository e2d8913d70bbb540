/*
 * Defers building an inner task-based provider until a value is first requested, then forwards
 * each request to it. Both the token-taking interface and the token-less Core interface route into
 * the one protected GetValue, the latter with a null token, so subclasses override a single
 * method.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.TV.Application.Providers
{
    public class LazyTaskBasedValueProvider<T> : IValueProvider<T>, Bellelin.Core.Providers.IValueProvider<Task<T>>
    {
        protected virtual Func<IValueProvider<T>> CreationFunction { get; }

        public LazyTaskBasedValueProvider(Func<IValueProvider<T>> creationFunction)
        {
            CreationFunction = creationFunction ?? throw new ArgumentNullException(nameof(creationFunction));
        }

        #region IValueProvider<Task<T>>

        Task<T> Bellelin.Core.Providers.IValueProvider<Task<T>>.GetValue()
        {
            return GetValue(null);
        }

        #endregion

        #region IValueProvider<T>

        Task<T> IValueProvider<T>.GetValue(CancellationToken? token)
        {
            return GetValue(token);
        }

        #endregion

        /// <summary>
        /// The first read runs CreationFunction and stores the result, and later reads reuse it.
        /// Setting the property replaces the inner provider, and setting null makes the next read
        /// create one again.
        /// </summary>
        protected virtual IValueProvider<T> ValueProvider
        {
            get
            {
                return _ValueProvider ?? (_ValueProvider = CreationFunction());
            }
            set
            {
                _ValueProvider = value;
            }
        }
        private IValueProvider<T> _ValueProvider { get; set; }

        protected virtual Task<T> GetValue(CancellationToken? token)
        {
            return ValueProvider.GetValue(token);
        }
    }
}

/*
 * Wraps a task-based value provider so that its returned task goes through AddTimeout with a
 * separate TimeSpan provider. Both provider interfaces, with and without a cancellation token,
 * route through one protected virtual GetValue.
 */
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.TaskBased;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class TimeoutValueProvider<TInputContext, TOutput> : IValueProvider<TInputContext, TOutput>, Bellelin.Core.Providers.IValueProvider<TInputContext, Task<TOutput>>, IDecorator<IValueProvider<TInputContext, TOutput>>
    {
        protected virtual IValueProvider<TInputContext, TOutput> DecoratedObject { get; }
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }

        public TimeoutValueProvider(IValueProvider<TInputContext, TOutput> decoratedObject, IValueProvider<TimeSpan> timeoutValueProvider)
        {
            this.DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            // Both dependencies are required, so a null for either fails at construction rather
            // than on the first call.
            this.TimeoutProvider = timeoutValueProvider ?? throw new ArgumentNullException(nameof(timeoutValueProvider));
        }
        /// <summary>
        /// GetType gives the wrapped object's runtime type rather than the interface type, so the
        /// concrete provider is what is passed along with the method name.
        /// </summary>
        protected virtual Task<TOutput> GetValue(TInputContext input, CancellationToken? token)
            => this.DecoratedObject.GetValue(input, token).AddTimeout(this.TimeoutProvider, this.DecoratedObject.GetType(), nameof(GetValue));

        #region IDecorator

        IValueProvider<TInputContext, TOutput> IDecorator<IValueProvider<TInputContext, TOutput>>.DecoratedObject => this.DecoratedObject;

        #endregion

        #region IValueProvider

        Task<TOutput> IValueProvider<TInputContext, TOutput>.GetValue(TInputContext input, CancellationToken? token)
            => this.GetValue(input, token);
        /// <summary>
        /// This overload passes a null token, so callers through this interface cannot cancel the
        /// wrapped call.
        /// </summary>
        Task<TOutput> Bellelin.Core.Providers.IValueProvider<TInputContext, Task<TOutput>>.GetValue(TInputContext input)
            => this.GetValue(input, default(CancellationToken?));
        #endregion
    }
}

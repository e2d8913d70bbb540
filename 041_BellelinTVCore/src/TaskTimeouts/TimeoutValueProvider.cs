/*
 * Decorates a task-based provider so that its value has to arrive within a span read from a second
 * provider. It can be used as a task-based provider or as a synchronous provider of the task
 * itself. Both interface members go through the virtual GetValue, so subclasses change the
 * behaviour of both paths at one point. Exposing the inner provider through IDecorator lets
 * ConvertDecorating unwrap it.
 */
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.TaskBased;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Core.TaskTimeouts
{
    public class TimeoutValueProvider<TOutput> : IValueProvider<TOutput>, Bellelin.Core.Providers.IValueProvider<Task<TOutput>>, IDecorator<IValueProvider<TOutput>>
    {
        protected virtual IValueProvider<TOutput> DecoratedObject { get; }
        protected virtual IValueProvider<TimeSpan> TimeoutProvider { get; }

        public TimeoutValueProvider(
            IValueProvider<TOutput> decoratedObject, 
            IValueProvider<TimeSpan> timeoutValueProvider)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            TimeoutProvider = timeoutValueProvider ?? throw new ArgumentNullException(nameof(timeoutValueProvider));
        }

        protected virtual Task<TOutput> GetValue(System.Threading.CancellationToken? token)
        {
            // A timeout is reported with the inner provider's runtime type and the method name
            // GetValue.
            return DecoratedObject.GetValue(token)
                .AddTimeout(TimeoutProvider, DecoratedObject.GetType(), nameof(GetValue));
        }

        IValueProvider<TOutput> IDecorator<IValueProvider<TOutput>>.DecoratedObject => DecoratedObject;

        Task<TOutput> IValueProvider<TOutput>.GetValue(System.Threading.CancellationToken? token) => GetValue(token);
        /// <summary>
        /// Through the synchronous interface the value is the timed task itself, started without a
        /// cancellation token.
        /// </summary>
        Task<TOutput> Bellelin.Core.Providers.IValueProvider<Task<TOutput>>.GetValue() => GetValue(null);
    }


}
